// Stand-in for Microsoft.Xaml.Behaviors.Wpf (xmlns "http://schemas.microsoft.com/xaml/behaviors"),
// which no registry here serves: a small working replacement of the event triggers that the
// project's XAML uses. An EventTrigger runs its actions when the named event of its element fires;
// InvokeCommandAction runs its bound command, bound against the element's DataContext.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        // Registered under another name than "Triggers", so that XAML adds to GetTriggers' collection.
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "TriggerCollection", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            if (element.GetValue(TriggersProperty) is not TriggerCollection triggers)
            {
                triggers = new TriggerCollection(element);
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
        private readonly DependencyObject _owner;

        internal TriggerCollection(DependencyObject owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, EventTrigger item)
        {
            base.InsertItem(index, item);
            item.Attach(_owner);
        }
    }

    [ContentProperty(nameof(Actions))]
    public class EventTrigger
    {
        public string EventName { get; set; }

        public Collection<InvokeCommandAction> Actions { get; } = new Collection<InvokeCommandAction>();

        internal void Attach(DependencyObject owner)
        {
            foreach (var action in Actions)
            {
                BindingOperations.SetBinding(action, FrameworkElement.DataContextProperty, new Binding(nameof(FrameworkElement.DataContext)) { Source = owner });
            }
            EventInfo eventInfo = owner.GetType().GetEvent(EventName);
            MethodInfo handler = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            eventInfo.AddEventHandler(owner, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions)
            {
                action.Invoke(e);
            }
        }
    }

    public class InvokeCommandAction : FrameworkElement
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command), typeof(ICommand), typeof(InvokeCommandAction));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        internal void Invoke(EventArgs e)
        {
            if (Command?.CanExecute(e) == true)
            {
                Command.Execute(e);
            }
        }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// Only made by the preloader; the project never plays a sound.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
