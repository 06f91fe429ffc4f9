/*
 * A Windows Forms user control that shows one named, typed property and lets the user either enter
 * its own value in an editor chosen by type or pick one of the values offered by the parent level.
 * SetData must run first: it stores the type, parent values and list items and builds the editor
 * into valuePanel, keeping a reference in valueControl. Toggling fromParentCheckBox rebuilds that
 * editor, switching between the typed editor and a combo box of parent values. GetValueFromControl
 * reads whichever editor is current, and GetPropertyXml and CanBeSaved build on it to serialize
 * and validate the property. The delete button only raises DeleteProperty, so the owner must
 * remove the control itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Jallevex.Server.Client;
using Jallevex.Server.Client.WinService;

namespace Jallevex.Server.Manager
{
    /// <summary>
    /// Třída pro prohlížení a editaci pojmenováné proměnné
    /// </summary>
    public partial class PropertyControl : UserControl
    {
        string originalName;
        /// <summary>
        /// Komponenta pro editaci hodnoty
        /// </summary>
        Control valueControl;
        /// <summary>
        /// Typ proměnné
        /// </summary>
        private Client.WinService.PropertyType origPropertyType;
        /// <summary>
        /// Hodnoty proměnné ze strany předka
        /// </summary>
        string[] parentValues;
        /// <summary>
        /// Je to výchozí proměnná?
        /// </summary>
        bool isDefault;
        /// <summary>
        /// True, hodnota proměnné musí být stanovená
        /// </summary>
        bool mustBeSet;
        /// <summary>
        /// Položky výčtové proměnné
        /// </summary>
        List<string> items;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PropertyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Plní komponentu doty
        /// </summary>
        /// <param name="isDefault">Je to výchozí proměnná?</param>
        /// <param name="fromParent">Načítat hodnotu z vlastníka nebo ne</param>
        /// <param name="name">Název</param>
        /// <param name="type">Typ</param>
        /// <param name="resetOnStart">Resetovat při startu</param>
        /// <param name="value">Aktuální hodnota</param>
        /// <param name="parentValues">Hodnoty</param>
        /// <param name="parentText">Text pro tlačítko dědění hodnot z rodiče. {0} je název tabu kde jsou tyto vlastnosti nastavovány, můžou to být Úloha|Server</param>
        /// <param name="mustBeSet">True, hodnota proměnné musí být stanovená</param>
        /// <param name="items">výčtové položky pro property typu list</param>
        public void SetData(bool isDefault, bool fromParent, string name, Client.WinService.PropertyType type, bool resetOnStart, object value, string[] parentValues, string parentText, bool mustBeSet, List<string> items = null)
        {
            this.isDefault = isDefault;
            // The designer text of the check box holds a {0} placeholder, which is replaced here
            // with parentText.
            fromParentCheckBox.Text = string.Format(fromParentCheckBox.Text, parentText);
            nameTextBox.Text = originalName = name;
            resetCheckBox.Checked = resetOnStart;
            this.parentValues = parentValues;
            this.mustBeSet = mustBeSet;
            this.items = items;
            if (this.mustBeSet)
                valueLabel.ForeColor = Color.Red;
            // A default property keeps its name and cannot be deleted. The reset option is also
            // hidden for it, while for other properties both controls stay visible.
            nameTextBox.ReadOnly = isDefault;
            deleteButton.Visible = resetCheckBox.Visible = !isDefault;
            fromParentCheckBox.Checked = fromParent;

            // The type is stored before the editor is built because GetValueFromControl and the
            // check box handler switch on origPropertyType, not on the editor.
            origPropertyType = type;
            // The incoming value goes to whichever editor matches the check box. With fromParent
            // true it is matched against parentValues, which must then be non-null because the
            // combo box fills itself from that array.
            if (!fromParentCheckBox.Checked)
                SetPropertyEditorByType(type, value, items);
            else
                SetParentPropertyValue(value);

            // Inheriting is offered only when the parent supplies at least one value. Otherwise
            // the check box stays in its set state but cannot be changed.
            if (this.parentValues != null && this.parentValues.Length > 0)
            {
                fromParentCheckBox.CheckedChanged += fromParentCheckBox_CheckedChanged;
            }
            else
                fromParentCheckBox.Enabled = false;
        }

        /// <summary>
        /// Each switch builds a new editor with no value. Going to the typed editor resets it to
        /// the type's default, such as 0, an empty text or the current date. Going to the parent
        /// combo box selects its first item, so anything the user typed is discarded.
        /// </summary>
        void fromParentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!fromParentCheckBox.Checked)
                SetPropertyEditorByType(origPropertyType, null, items);
            else
            {
                SetParentPropertyValue(null);
            }
        }
        /// <summary>
        /// Vrací hodnotu z aktuální vlastní komponenty
        /// </summary>
        /// <returns></returns>
        object GetValueFromControl()
        {
            // Precondition: SetData has run, so valueControl is the editor built for the current
            // mode and type. Otherwise the cast gives null and reading it throws.
            if (!fromParentCheckBox.Checked)
            {
                switch (origPropertyType)
                {
                    // NumericUpDown.Value is a decimal, so both numeric types return a decimal. An
                    // Integer property holding 42 therefore returns 42m, which prints as "42".
                    case Client.WinService.PropertyType.Decimal:
                        NumericUpDown dEditor = valueControl as NumericUpDown;
                        return dEditor.Value;
                    case Client.WinService.PropertyType.Integer:
                        NumericUpDown iEditor = valueControl as NumericUpDown;
                        return iEditor.Value;
                    case Client.WinService.PropertyType.Text:
                        TextBox tEditor = valueControl as TextBox;
                        return tEditor.Text;
                    case Client.WinService.PropertyType.Password:
                        TextBox pEditor = valueControl as TextBox;
                        return pEditor.Text;
                    case Client.WinService.PropertyType.Boolean:
                        CheckBox bEditor = valueControl as CheckBox;
                        return bEditor.Checked;
                    case Client.WinService.PropertyType.Folder:
                        FileFolderBrowserControl fEditor = valueControl as FileFolderBrowserControl;
                        return fEditor.FileFolder;
                    case Client.WinService.PropertyType.File:
                        FileFolderBrowserControl flEditor = valueControl as FileFolderBrowserControl;
                        return flEditor.FileFolder;
                    case Client.WinService.PropertyType.List:
                        ComboBox listEditor = valueControl as ComboBox;
                        // If nothing is selected, for example because the stored value was not
                        // among the items, the result is null rather than an empty string.
                        return listEditor.SelectedItem != null ? listEditor.SelectedItem.ToString() : null;
                    case Client.WinService.PropertyType.Date:
                        DateTimePicker dtEditor = valueControl as DateTimePicker;
                        return dtEditor.Value;
                    case Client.WinService.PropertyType.DateTime:
                        DateTimePicker dttEditor = valueControl as DateTimePicker;
                        return dttEditor.Value;
                    default:
                        return null;
                }
            }
            else
            {
                // In inherited mode the value is always the selected parent value as text,
                // whatever the property type.
                ComboBox combo = valueControl as ComboBox;
                return combo.SelectedItem != null ? combo.SelectedItem.ToString() : null;
            }
        }
        /// <summary>
        /// Nastaví komponentu pro editaci dané proměnné
        /// </summary>
        /// <param name="type">Typ proměnné</param>
        /// <param name="value"></param>
        /// <param name="items">položky výčtového typu</param>
        void SetPropertyEditorByType(Client.WinService.PropertyType type, object value, List<string> items = null)
        {
            // The old editor is removed first so that the panel only ever holds the one editor
            // referenced by valueControl.
            valuePanel.Controls.Clear();
            switch (type)
            {
                case Client.WinService.PropertyType.Decimal:
                    NumericUpDown dEditor = new NumericUpDown();
                    dEditor.DecimalPlaces = 4;
                    // The bounds span the whole decimal range, so any decimal value can be set
                    // without an out-of-range error.
                    dEditor.Minimum = -(decimal.MaxValue);
                    dEditor.Maximum = decimal.MaxValue;
                    // Convert.ToDecimal parses strings with the current culture and throws on text
                    // that is not a number.
                    dEditor.Value = (value != null ? Convert.ToDecimal(value) : decimal.Zero);
                    dEditor.UpDownAlign = LeftRightAlignment.Right;
                    valuePanel.Controls.Add(dEditor);
                    dEditor.Dock = DockStyle.Fill;
                    valueControl = dEditor;
                    break;
                case Client.WinService.PropertyType.Integer:
                    NumericUpDown iEditor = new NumericUpDown();
                    iEditor.DecimalPlaces = 0;
                    iEditor.Minimum = Int32.MinValue;
                    iEditor.Maximum = Int32.MaxValue;
                    // Convert.ToInt32 accepts ints and numeric strings such as "12". It throws
                    // FormatException for text like "1.5" or "abc", and OverflowException beyond
                    // the Int32 range.
                    iEditor.Value = (value != null ? Convert.ToInt32(value) : 0);
                    iEditor.UpDownAlign = LeftRightAlignment.Right;
                    valuePanel.Controls.Add(iEditor);
                    iEditor.Dock = DockStyle.Fill;
                    valueControl = iEditor;
                    break;
                case Client.WinService.PropertyType.Text:
                    TextBox tEditor = new TextBox();
                    tEditor.Text = (value != null ? value.ToString() : "");
                    valuePanel.Controls.Add(tEditor);
                    tEditor.Dock = DockStyle.Fill;
                    valueControl = tEditor;
                    break;
                case Client.WinService.PropertyType.Password:
                    TextBox pEditor = new TextBox();
                    // Only the display is masked. The value is still read and saved as plain text.
                    pEditor.PasswordChar = '•';
                    pEditor.Text = (value != null ? value.ToString() : "");
                    valuePanel.Controls.Add(pEditor);
                    pEditor.Dock = DockStyle.Fill;
                    valueControl = pEditor;
                    break;
                case Client.WinService.PropertyType.Boolean:
                    CheckBox bEditor = new CheckBox();
                    bEditor.Checked = (value != null ? Convert.ToBoolean(value) : false);
                    valuePanel.Controls.Add(bEditor);
                    bEditor.Dock = DockStyle.Fill;
                    valueControl = bEditor;
                    break;
                case Client.WinService.PropertyType.Folder:

                    FileFolderBrowserControl fEditor = new FileFolderBrowserControl();
                    fEditor.SetForFile(false, value != null ? value.ToString() : "");
                    valuePanel.Controls.Add(fEditor);
                    fEditor.Dock = DockStyle.Fill;
                    valueControl = fEditor;
                    break;
                case Client.WinService.PropertyType.File:
                    FileFolderBrowserControl flEditor = new FileFolderBrowserControl();
                    flEditor.SetForFile(true, value != null ? value.ToString() : "");
                    valuePanel.Controls.Add(flEditor);
                    flEditor.Dock = DockStyle.Fill;
                    valueControl = flEditor;
                    break;
                case Client.WinService.PropertyType.List:
                    ComboBox listEditor = new ComboBox();
                    listEditor.DropDownStyle = ComboBoxStyle.DropDownList;
                    listEditor.Items.AddRange(items != null ? items.ToArray() : new string[] { });
                    // Selection works by equality with the items, so value must be the same string
                    // as one of them. Items are added before this line, otherwise there would be
                    // nothing to match.
                    listEditor.SelectedItem = value;
                    valuePanel.Controls.Add(listEditor);
                    listEditor.Dock = DockStyle.Fill;
                    valueControl = listEditor;
                    break;
                case Client.WinService.PropertyType.Date:
                    DateTimePicker dtEditor = new DateTimePicker();
                    dtEditor.Format = DateTimePickerFormat.Custom;
                    dtEditor.CustomFormat = "dd.MM.yyyy";

                    // A DateTime value is used directly. A string is parsed with the current
                    // culture, and null keeps the current time.
                    DateTime dtValue = DateTime.Now;
                    if (value is DateTime)
                        dtValue = (DateTime)value;
                    else if (value != null && !DateTime.TryParse(value.ToString(), out dtValue))
                        dtValue = DateTime.Now;
                    dtEditor.Value = dtValue;

                    valuePanel.Controls.Add(dtEditor);
                    dtEditor.Dock = DockStyle.Fill;
                    valueControl = dtEditor;
                    break;
                case Client.WinService.PropertyType.DateTime:
                    DateTimePicker dttEditor = new DateTimePicker();
                    dttEditor.Format = DateTimePickerFormat.Custom;
                    dttEditor.CustomFormat = "dd.MM.yyyy HH:mm";

                    DateTime dttValue = DateTime.Now;
                    if (value is DateTime)
                        dttValue = (DateTime)value;
                    else if (value != null && !DateTime.TryParse(value.ToString(), out dttValue))
                        dttValue = DateTime.Now;
                    dttEditor.Value = dttValue;

                    valuePanel.Controls.Add(dttEditor);
                    dttEditor.Dock = DockStyle.Fill;
                    valueControl = dttEditor;
                    break;
            }
        }

        /// <summary>
        /// Nastaví proměnnou hodnotu pro položko rodičovci hodnoty
        /// </summary>
        /// <param name="value"></param>
        void SetParentPropertyValue(object value)
        {
            valuePanel.Controls.Clear();
            ComboBox cbx = new ComboBox();
            // AddRange throws if parentValues is null, so this branch needs a non-null array.
            cbx.Items.AddRange(parentValues);
            if (value != null)
            {
                // The first parent value whose text equals value.ToString() is selected. If none
                // matches, nothing is selected, and GetValueFromControl then returns null.
                foreach (string s in cbx.Items)
                {
                    if (s == value.ToString())
                    {
                        cbx.SelectedIndex = cbx.Items.IndexOf(s);
                        break;
                    }
                }
            }
            else
                if (cbx.Items.Count > 0)
                    cbx.SelectedIndex = 0;
            cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            valuePanel.Controls.Add(cbx);
            cbx.Dock = DockStyle.Fill;
            valueControl = cbx;
        }

        void deleteButton_Click(object sender, EventArgs e)
        {
            // The null check covers the case where no handler is attached, so clicking delete then
            // does nothing.
            if (DeleteProperty != null)
                DeleteProperty(this);
        }

        public delegate void DeletePropertyHandler(PropertyControl control);

        /// <summary>
        /// Událost pro smazaní aktuální proměnné
        /// </summary>
        [Browsable(true)]
        public event DeletePropertyHandler DeleteProperty;

        /// <summary>
        /// Generuje xml element pro proměnou určenou touto komponetou
        /// </summary>
        internal XElement GetPropertyXml()
        {
            object value = GetValueFromControl();
            // Booleans are written as "True" or "False", and a null value as an empty Value
            // element. value.ToString uses the current culture, so a decimal 1.5 under a Czech
            // culture becomes "1,5" and dates follow the local format. Example: an Integer
            // property Port with 8080 gives Name Port, Type Integer and Value 8080.
            XElement xmlProperty = new XElement("Property",
                    new XElement("Name", nameTextBox.Text),
                    new XElement("Type", origPropertyType.ToString()),
                    new XElement("IsDefault", isDefault.ToString()),
                    new XElement("ResetOnStart", resetCheckBox.Checked.ToString()),
                    new XElement("MustBeSet", mustBeSet.ToString()),
                    new XElement("TakeValueFormOwner", fromParentCheckBox.Checked.ToString()),
                    new XElement("Value", (value != null ? value.ToString() : "")));

            // Items are written whenever the list is non-empty, regardless of the property type. A
            // null or empty list adds no Items element.
            if (items != null && items.Count() > 0)
            {
                XElement xmlListItems = new XElement("Items");
                foreach (String item in items)
                {
                    XElement xmlItem = new XElement("Item", item.ToString());
                    xmlListItems.Add(xmlItem);
                }

                xmlProperty.Add(xmlListItems);
            }

            return xmlProperty;
        }

        /// <summary>
        /// Returns an empty string when the property can be saved. Otherwise it returns one line
        /// per problem, so the caller can join the messages of several controls.
        /// </summary>
        internal string CanBeSaved()
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(nameTextBox.Text))
                sb.AppendLine("Bez vyplněného názvu proměnné, nelze úlohu uložit");
            object value = GetValueFromControl();
            // Only null or empty text fails the required check. A Boolean false gives "False" and
            // a number 0 gives "0", so both pass. An empty text, or a list or parent combo box
            // with no selection, does not pass.
            if (mustBeSet && (value == null || (value != null && value.ToString() == string.Empty)))
                sb.AppendLine("U proměnné s povinnou hodnotou, nelze úlohu uložit, není li hodnota stanovena");
            return sb.ToString();
        }

        internal Client.WinService.PropertyType GetPropertyType()
        {
            return origPropertyType;
        }

        internal string GetPropertyName()
        {
            return nameTextBox.Text;
        }

        /// <summary>
        /// Nastaví jestli je vlastnost zděděná
        /// </summary>
        /// <param name="isInherited"></param>
        internal void SetInherited(bool isInherited)
        {
            // Inheritance only locks the name and hides delete. Unlike SetData with isDefault, it
            // leaves the reset check box as it is.
            if (isInherited)
            {
                deleteButton.Visible = false;
                nameTextBox.ReadOnly = true;
            }
            else
            {
                deleteButton.Visible = true;
                nameTextBox.ReadOnly = false;
            }
        }
    }
}
