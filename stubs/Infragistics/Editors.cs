// Stand-in for Infragistics.Win.UltraWinEditors (Infragistics NetAdvantage, outside code): the editors of the
// screens, each on the matching Windows Forms control:
//   UltraOptionSet      a Panel of RadioButtons, one per item of Items (ValueListItem DataValue/DisplayText)
//   UltraDateTimeEditor a DateTimePicker with a null state (Value null, Text "" when cleared)
//   UltraNumericEditor  a NumericUpDown whose empty text is a null Value
//   UltraComboEditor    a ComboBox of ValueListItems; Value is the chosen item's DataValue
//   UltraTextEditor     a Panel with a TextBox and, on its right, one Button per EditorButton
//   UltraCheckEditor    a CheckBox
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    static class Valores
    {
        /// <summary>Igualdad de valores de datos: 5, 5L y "5" son el mismo valor.</summary>
        public static bool Iguales(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull)
                return (a == null || a is DBNull) && (b == null || b is DBNull);
            return a.Equals(b) || string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture),
                                                Convert.ToString(b, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Los ítems de un UltraOptionSet o de un UltraComboEditor.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> _items = new List<ValueListItem>();
        private readonly Action _cambio;

        internal ValueListItemsCollection(Action cambio) { _cambio = cambio; }

        internal int Count => _items.Count;
        internal ValueListItem this[int index] => _items[index];

        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            _items.Add(item);
            _cambio();
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            _items.AddRange(items);
            _cambio();
        }

        public void Clear()
        {
            _items.Clear();
            _cambio();
        }

        public IEnumerator<ValueListItem> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>Un grupo de opciones: un RadioButton por ítem, a lo más uno marcado.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly List<RadioButton> _botones = new List<RadioButton>();
        private int _checkedIndex = -1;
        private bool _armando;

        public UltraOptionSet()
        {
            Items = new ValueListItemsCollection(Armar);
        }

        public ValueListItemsCollection Items { get; }
        public Appearance Appearance { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public new UIElementBorderStyle BorderStyle { get; set; }

        private Point _itemOrigin;
        public Point ItemOrigin { get => _itemOrigin; set { _itemOrigin = value; Ubicar(); } }

        private int _itemSpacingVertical;
        public int ItemSpacingVertical { get => _itemSpacingVertical; set { _itemSpacingVertical = value; Ubicar(); } }

        public event EventHandler ValueChanged;

        /// <summary>El índice del ítem marcado (-1: ninguno). Fijado antes de que existan los ítems, vale cuando llegan.</summary>
        public int CheckedIndex
        {
            get => _checkedIndex < Items.Count ? _checkedIndex : -1;
            set
            {
                if (value < -1) value = -1;
                if (value == _checkedIndex) return;
                _checkedIndex = value;
                Marcar();
                if (value < Items.Count) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private ValueListItem CheckedItem => CheckedIndex >= 0 ? Items[CheckedIndex] : null;

        /// <summary>El DataValue del ítem marcado, null si ninguno; fijarlo marca el ítem de ese valor.</summary>
        public object Value
        {
            get => CheckedItem?.DataValue;
            set
            {
                int indice = -1;
                for (int i = 0; i < Items.Count; i++)
                    if (Valores.Iguales(Items[i].DataValue, value)) { indice = i; break; }
                CheckedIndex = indice;
            }
        }

        /// <summary>El DisplayText del ítem marcado; fijarlo marca el ítem de ese texto.</summary>
        public override string Text
        {
            get => CheckedItem?.DisplayText ?? string.Empty;
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].DisplayText == value) { CheckedIndex = i; return; }
            }
        }

        public void BeginInit() { }
        public void EndInit() { Marcar(); }

        private void Armar()
        {
            _armando = true;
            SuspendLayout();
            foreach (var boton in _botones) { Controls.Remove(boton); boton.Dispose(); }
            _botones.Clear();
            foreach (var item in Items)
            {
                var boton = new RadioButton { Text = item.DisplayText, Tag = item, BackColor = Color.Transparent };
                boton.CheckedChanged += Boton_CheckedChanged;
                _botones.Add(boton);
                Controls.Add(boton);
            }
            _armando = false;
            Ubicar();
            Marcar();
            ResumeLayout();
        }

        /// <summary>De arriba abajo desde ItemOrigin; cuando no cabe otro, empieza otra columna.
        /// Cada ítem es el glifo junto al texto, de una línea de alto; los de la última columna llegan al borde derecho.</summary>
        private void Ubicar()
        {
            int x = _itemOrigin.X, y = _itemOrigin.Y, ancho = 0;
            foreach (var boton in _botones)
            {
                var tam = TextRenderer.MeasureText(boton.Text, Font, Size.Empty, TextFormatFlags.NoPadding) + new Size(22, 1);
                if (y > _itemOrigin.Y && y + tam.Height > ClientSize.Height)
                {
                    x += ancho;
                    y = _itemOrigin.Y;
                    ancho = 0;
                }
                boton.Bounds = new Rectangle(x, y, tam.Width, tam.Height);
                y += tam.Height + _itemSpacingVertical;
                ancho = Math.Max(ancho, tam.Width);
            }
            foreach (var boton in _botones)
                if (boton.Left == x) boton.Width = Math.Max(boton.Width, ClientSize.Width - x);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            Ubicar();
        }

        private void Marcar()
        {
            _armando = true;
            for (int i = 0; i < _botones.Count; i++)
                _botones[i].Checked = i == _checkedIndex;
            _armando = false;
        }

        private void Boton_CheckedChanged(object sender, EventArgs e)
        {
            var boton = (RadioButton)sender;
            if (_armando || !boton.Checked) return;
            CheckedIndex = _botones.IndexOf(boton);
        }
    }

    /// <summary>Una fecha o nada: Value es null y Text "" cuando está vacío.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private bool _nulo;
        private bool _propio;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Short;
            base.Value = System.DateTime.Today;
        }

        /// <summary>La fecha, o null si el editor está vacío; null o "" lo vacían.</summary>
        public new object Value
        {
            get => _nulo ? null : (object)base.Value;
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Length == 0)) Vaciar();
                else Fijar(Convert.ToDateTime(value));
            }
        }

        /// <summary>La fecha mostrada (la última elegida si el editor está vacío).</summary>
        public System.DateTime DateTime => base.Value;

        /// <summary>La fecha en formato corto, "" si está vacío; null o "" lo vacían.</summary>
        public override string Text
        {
            get => _nulo ? string.Empty : base.Value.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            set
            {
                if (string.IsNullOrEmpty(value)) Vaciar();
                else if (System.DateTime.TryParse(value, out var fecha)) Fijar(fecha);
            }
        }

        /// <summary>Hay una fecha (el editor no está vacío).</summary>
        public bool IsDateValid => !_nulo;

        public void BeginInit() { }
        public void EndInit() { }

        private void Fijar(System.DateTime fecha)
        {
            bool eraNulo = _nulo, misma = base.Value == fecha;
            _propio = true;
            _nulo = false;
            Format = DateTimePickerFormat.Short;
            base.Value = fecha;
            _propio = false;
            if (misma && eraNulo) base.OnValueChanged(EventArgs.Empty);
        }

        private void Vaciar()
        {
            if (_nulo) return;
            _nulo = true;
            CustomFormat = " ";
            Format = DateTimePickerFormat.Custom;
            base.OnValueChanged(EventArgs.Empty);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // El usuario eligió una fecha en el control vacío: deja de estar vacío.
            if (!_propio && _nulo)
            {
                _nulo = false;
                Format = DateTimePickerFormat.Short;
            }
            base.OnValueChanged(eventargs);
        }
    }

    /// <summary>Un número o nada: Value es null cuando el texto está vacío.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        private bool _vacio;
        private string _maskInput;

        public UltraNumericEditor()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        /// <summary>"-nnnnnnn": hasta 7 cifras enteras, con signo; "nn.nn": dos decimales.</summary>
        public string MaskInput
        {
            get => _maskInput;
            set
            {
                _maskInput = value;
                if (string.IsNullOrEmpty(value)) return;
                int punto = value.IndexOf('.');
                string enteros = punto < 0 ? value : value.Substring(0, punto);
                int cifras = enteros.Split('n').Length - 1;
                DecimalPlaces = punto < 0 ? 0 : value.Length - punto - 1;
                decimal tope = cifras > 0 ? (decimal)Math.Pow(10, cifras) - 1 : Maximum;
                Maximum = tope;
                Minimum = value.StartsWith("-") ? -tope : 0;
            }
        }

        /// <summary>El número (int sin decimales), o null si está vacío.</summary>
        public new object Value
        {
            get
            {
                if (_vacio || string.IsNullOrWhiteSpace(base.Text)) return null;
                decimal numero = base.Value;
                if (decimal.TryParse(base.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var escrito))
                    numero = Math.Max(Minimum, Math.Min(Maximum, escrito));
                return DecimalPlaces == 0 ? (object)Convert.ToInt32(numero) : numero;
            }
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0))
                {
                    _vacio = true;
                    base.Text = string.Empty;
                    return;
                }
                _vacio = false;
                base.Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value)));
                UpdateEditText();
            }
        }

        public event CancelEventHandler BeforeEnterEditMode;

        public void SelectAll() => Select(0, base.Text.Length);

        protected override void OnEnter(EventArgs e)
        {
            var args = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, args);
            base.OnEnter(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (base.Text.Length > 0) _vacio = false;
            base.OnTextChanged(e);
        }

        protected override void ValidateEditText()
        {
            if (string.IsNullOrWhiteSpace(base.Text)) { _vacio = true; return; }
            base.ValidateEditText();
        }

        protected override void UpdateEditText()
        {
            if (_vacio) { base.Text = string.Empty; return; }
            base.UpdateEditText();
        }
    }

    /// <summary>Una lista desplegable de ValueListItems: Value es el DataValue del elegido.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection(Llenar);
        }

        public new ValueListItemsCollection Items { get; }

        public new DropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown;
            set => base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        private AutoCompleteMode _autoCompleteMode;
        public new AutoCompleteMode AutoCompleteMode
        {
            get => _autoCompleteMode;
            set
            {
                _autoCompleteMode = value;
                base.AutoCompleteMode = value == Infragistics.Win.AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest
                    : value == Infragistics.Win.AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.Append
                    : value == Infragistics.Win.AutoCompleteMode.SuggestAppend ? System.Windows.Forms.AutoCompleteMode.SuggestAppend
                    : System.Windows.Forms.AutoCompleteMode.None;
                if (base.AutoCompleteMode != System.Windows.Forms.AutoCompleteMode.None)
                    AutoCompleteSource = AutoCompleteSource.ListItems;
            }
        }

        public CharacterCasing CharacterCasing { get; set; }

        private bool _readOnly;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Enabled = !value; } }

        public event EventHandler ValueChanged;

        /// <summary>El DataValue del ítem elegido (o del ítem cuyo texto se escribió), null si ninguno.</summary>
        public object Value
        {
            get
            {
                if (SelectedItem is ValueListItem elegido) return elegido.DataValue;
                foreach (var item in Items)
                    if (string.Equals(item.DisplayText, base.Text, StringComparison.CurrentCultureIgnoreCase) && base.Text.Length > 0)
                        return item.DataValue;
                return null;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Valores.Iguales(Items[i].DataValue, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
                base.Text = string.Empty;
            }
        }

        /// <summary>Quita los ítems y el valor.</summary>
        public void Clear() => Items.Clear();

        private void Llenar()
        {
            object anterior = SelectedItem;
            base.Items.Clear();
            foreach (var item in Items) base.Items.Add(item);
            if (anterior != null && base.SelectedItem == null) OnValueChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnValueChanged();
        }

        private void OnValueChanged() => ValueChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
            else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            base.OnKeyPress(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Un botón al costado de un UltraTextEditor.</summary>
    public class EditorButton
    {
        public Appearance Appearance { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonsCollection
    {
        private readonly UltraTextEditor _editor;
        internal EditorButtonsCollection(UltraTextEditor editor) { _editor = editor; }

        public void Add(EditorButton button) => _editor.AgregarBoton();
    }

    /// <summary>Un TextBox con botones a la derecha (ButtonsRight); un clic en uno levanta EditorButtonClick.</summary>
    public class UltraTextEditor : Panel, ISupportInitialize
    {
        private readonly TextBox _texto = new TextBox { Dock = DockStyle.Fill };

        public UltraTextEditor()
        {
            Height = _texto.PreferredHeight;
            Controls.Add(_texto);
            _texto.TextChanged += (s, e) => OnTextChanged(e);
            ButtonsRight = new EditorButtonsCollection(this);
        }

        public EditorButtonsCollection ButtonsRight { get; }

        public event EditorButtonEventHandler EditorButtonClick;

        public override string Text
        {
            get => _texto.Text;
            set => _texto.Text = value;
        }

        internal void AgregarBoton()
        {
            var boton = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };
            boton.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs());
            Controls.Add(boton);
            Controls.SetChildIndex(_texto, 0);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Una casilla de verificación.</summary>
    public class UltraCheckEditor : CheckBox
    {
        public new Appearance Appearance { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
    }
}
