using System.ComponentModel;

namespace JaltaRia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Класс, представляющий информацию о команде ЧПУ, включая её тип, код, размеры и допуски.
    /// </summary>
    public class CncCommandInfo : INotifyPropertyChanged // Реализует INotifyPropertyChanged
    {
        private CncCommand command; // Поле для хранения команды ЧПУ
        private double commandLength; // Поле для хранения длины команды
        private double dimensionFromStartEnd; // Поле для хранения размера от начала до конца
        private double commandTolerance; // Поле для хранения допуска команды
        /// <summary>
        /// Starts empty so a default-constructed instance never returns null from CommandCode. The
        /// full constructor and the setter store whatever they are given, null included.
        /// </summary>
        private string commandCode = ""; // Поле для хранения кода команды

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CncCommandInfo()
        {
        }

        /// <summary>
        /// Конструктор с параметрами для инициализации всех свойств.
        /// </summary>
        /// <param name="command">Команда ЧПУ</param>
        /// <param name="commandCode">Код команды</param>
        /// <param name="dimensionFromStartEnd">Размер от начала до конца</param>
        /// <param name="commandLength">Длина команды</param>
        /// <param name="commandTolerance">Допуск команды</param>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd,
                              double commandLength, double commandTolerance)
        {
            // Each argument is stored as given, with no range or null check, so a zero or negative
            // length, dimension or tolerance passes through unchanged.
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        /// <summary>
        /// Свойство для получения и установки команды ЧПУ.
        /// </summary>
        public CncCommand Command
        {
            get => command; // Возвращает текущую команду
            set
            {
                command = value; // Устанавливает новую команду
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command))); // Оповещает привязки об изменении
            }
        }

        /// <summary>
        /// Свойство для получения и установки кода команды.
        /// </summary>
        public string CommandCode
        {
            get => commandCode; // Возвращает текущий код команды
            set
            {
                commandCode = value; // Устанавливает новый код команды
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode))); // Оповещает привязки об изменении
            }
        }

        /// <summary>
        /// Свойство для получения и установки размера от начала до конца.
        /// </summary>
        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd; // Возвращает текущий размер от начала до конца
            set
            {
                dimensionFromStartEnd = value; // Устанавливает новый размер от начала до конца
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd))); // Оповещает привязки об изменении
            }
        }

        /// <summary>
        /// Свойство для получения и установки допуска команды.
        /// </summary>
        public double CommandTolerance
        {
            get => commandTolerance; // Возвращает текущий допуск команды
            set
            {
                commandTolerance = value; // Устанавливает новый допуск команды
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance))); // Оповещает привязки об изменении
            }
        }

        /// <summary>
        /// Свойство для получения и установки длины команды.
        /// </summary>
        public double CommandLength
        {
            get => commandLength; // Возвращает текущую длину команды
            set
            {
                // Устанавливает новую длину команды
                commandLength = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength))); // Оповещает привязки об изменении
            }
        }

        /// <summary>
        /// Событие изменения свойства.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
