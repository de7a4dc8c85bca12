// Stand-in for Revit's database API (Autodesk.Revit.DB): Revit is the host program, so this is a
// plain replacement with only the members that the project calls, plus what a test or the example
// needs to make a document. As in Revit, a model change outside an open Transaction throws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public bool Equals(ElementId other) => other is not null && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public enum BuiltInCategory
    {
        OST_Assemblies = -2000267,
        OST_StructuralFraming = -2001320,
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId,
    }

    public class Category
    {
        /// <summary>
        /// Revit gives Category no public constructor; here a test can make one, and its Id is the
        /// BuiltInCategory value.
        /// </summary>
        public Category(BuiltInCategory category, string name)
        {
            Id = new ElementId((int)category);
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; }
    }

    public class Definition
    {
        public Definition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class Parameter
    {
        private readonly object _value;

        /// <summary>
        /// Revit's Parameter has no public constructor; this one keeps a value fixed at
        /// construction, which the As methods read.
        /// </summary>
        public Parameter(string name, StorageType storageType, object value)
        {
            Definition = new Definition(name);
            StorageType = storageType;
            _value = value;
        }

        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsShared { get; set; }
        public Guid GUID { get; set; }
        public ElementId Id { get; set; } = ElementId.InvalidElementId;

        public string AsString() => StorageType == StorageType.String ? (string)_value : null;
        public double AsDouble() => StorageType == StorageType.Double ? Convert.ToDouble(_value) : 0;
        public int AsInteger() => StorageType == StorageType.Integer ? Convert.ToInt32(_value) : 0;
        public ElementId AsElementId() => StorageType == StorageType.ElementId ? (ElementId)_value : ElementId.InvalidElementId;
    }

    public class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();

        public ElementId Id { get; private set; } = ElementId.InvalidElementId;
        public string UniqueId { get; private set; }
        public virtual string Name { get; set; }
        public Category Category { get; set; }
        public Location Location { get; set; }
        public Document Document { get; private set; }
        public IEnumerable<Parameter> Parameters => _parameters;

        /// <summary>
        /// Stand-in only: gives the element a parameter, as its family or project would.
        /// </summary>
        public Parameter AddParameter(Parameter parameter)
        {
            _parameters.Add(parameter);
            return parameter;
        }

        internal void Attach(Document document, int id)
        {
            Document = document;
            Id = new ElementId(id);
            UniqueId = Guid.NewGuid().ToString() + "-" + id.ToString("x8");
        }
    }

    public class ElementType : Element
    {
    }

    public class FamilySymbol : ElementType
    {
    }

    public class DimensionType : ElementType
    {
    }

    public class View : Element
    {
    }

    public class Phase : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
    }

    public class ElementSet
    {
    }

    public class CategorySet
    {
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _nextId = 1000;

        /// <summary>
        /// Revit gives Document no public constructor, and documents come from the application
        /// instead.
        /// </summary>
        public Document(string title)
        {
            Title = title;
            Create = new Creation.Document(this);
        }

        public string Title { get; }
        public Creation.Document Create { get; }
        internal Transaction OpenTransaction { get; set; }
        internal IEnumerable<Element> Elements => _elements;

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);

        /// <summary>
        /// Stand-in only: puts a new element into the model, inside an open transaction.
        /// </summary>
        public T Add<T>(T element) where T : Element
        {
            CheckModifiable();
            element.Attach(this, _nextId++);
            _elements.Add(element);
            OpenTransaction.Added.Add(element);
            return element;
        }

        internal void Remove(Element element) => _elements.Remove(element);

        internal void CheckModifiable()
        {
            if (OpenTransaction == null)
            {
                throw new InvalidOperationException("Attempting to modify the model outside of transaction.");
            }
        }
    }

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        RolledBack,
        Committed,
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;

        public Transaction(Document document, string name)
        {
            _document = document;
            Name = name;
        }

        public string Name { get; }
        internal List<Element> Added { get; } = new List<Element>();

        public TransactionStatus Start()
        {
            if (_document.OpenTransaction != null)
            {
                throw new InvalidOperationException("Another transaction is already open in the document.");
            }
            _document.OpenTransaction = this;
            return TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            _document.OpenTransaction = null;
            Added.Clear();
            return TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            // Only elements added through Add are taken out again, so other changes such as added
            // parameters stay; Revit's rollback undoes every change made in the transaction.
            Added.ForEach(_document.Remove);
            Added.Clear();
            _document.OpenTransaction = null;
            return TransactionStatus.RolledBack;
        }

        public void Dispose()
        {
            if (_document.OpenTransaction == this)
            {
                RollBack();
            }
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            // Unlike Revit, where reading a collector that has no filter applied throws, this
            // collector yields every element.
            _elements = document.Elements.ToList();
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            _elements = _elements.Where(e => e.Category?.Id.IntegerValue == (int)category);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references)
        {
            return NewDimension(view, line, references, null);
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (references.Size < 2)
            {
                throw new ArgumentException("A dimension needs at least two references.");
            }
            return _document.Add(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
        }
    }
}
