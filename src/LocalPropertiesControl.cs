/*
 * Edits a list of properties, each shown as a PropertyControl on its own line of a flow panel, and
 * converts them to and from XML. Rows come from SetProperties, which parses an XML list, or from
 * the add button using the type picked in the combo box. GetPropertiesAsXml, CanBeSaved,
 * GetPropertiesForType and SetAsInherited all walk the same panel in order. IsForJob switches the
 * bottom panel, the label text passed to each row and, in SetProperties, the name list each row
 * gets; it must be set before Initialize, which reads it once.
 */
using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Jallevex.Server.Manager {
    public partial class LocalPropertiesControl : UserControl {


        public LocalPropertiesControl() {
            InitializeComponent();

            this.propertyFlowLayoutPanel.HorizontalScroll.Visible = false;
        }

        public void Initialize() {
            // Selects Text in the combo box when the service lists it; otherwise nothing is
            // preselected.
            PropertyType[] propertyTypes = ServiceHolder.Instance.GetPropertyTypes();
            foreach (PropertyType type in propertyTypes) {
                typeComboBox.Items.Add(type);
                if (type == PropertyType.Text)
                    typeComboBox.SelectedIndex = typeComboBox.Items.Count - 1;
            }

            bottomPanel.Visible = IsForJob;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            PropertyControl propertyControl = new PropertyControl();
            PropertyType type = (PropertyType)typeComboBox.SelectedItem;
            propertyControl.SetData(false, false, "", type, false, null, new string[] { "ConnectionString" }, IsForJob ? "e serveru" : " úlohy", false, null);

            // Rows are kept 24 pixels narrower than the panel; the SizeChanged handler reapplies
            // that width after a resize.
            propertyControl.Width = this.propertyFlowLayoutPanel.Width - 24;
            propertyControl.DeleteProperty +=new PropertyControl.DeletePropertyHandler(ctrl_DeleteProperty);

            propertyFlowLayoutPanel.Controls.Add(propertyControl);
            // A flow break after each row puts every property on its own line.
            propertyFlowLayoutPanel.SetFlowBreak(propertyControl, true);

            propertyFlowLayoutPanel.SizeChanged += new EventHandler(propertyFlowLayoutPanel_SizeChanged);
        }

        void propertyFlowLayoutPanel_SizeChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.propertyFlowLayoutPanel.Controls)
            {
                ctrl.Width = this.propertyFlowLayoutPanel.Width - 24;
            }
        }

        void ctrl_DeleteProperty(PropertyControl control)
        {
            this.propertyFlowLayoutPanel.Controls.Remove(control);
        }

        internal bool IsForJob { get; set; }

        public string GetPropertiesAsXml()
        {
            XDocument doc = new XDocument();
            doc.Add(new XElement("Properties"));

            // Every child of the panel is cast to PropertyControl, so the panel must hold nothing
            // else.
            foreach (PropertyControl ctrl in this.propertyFlowLayoutPanel.Controls) {                
                XElement xProperty = ctrl.GetPropertyXml();
                doc.Root.Add(xProperty);
            }
            
            // Returns only the Properties element as text, with no XML declaration; with no rows
            // it is an empty element.
            return doc.Root.ToString();
        }

        public string CanBeSaved() {
            StringBuilder messages = new StringBuilder();
            foreach (PropertyControl ctrl in this.propertyFlowLayoutPanel.Controls) {
                // One line per row, in panel order; with no rows the result is an empty string.
                messages.AppendLine(ctrl.CanBeSaved());
            }
            return messages.ToString();
        }

        internal void SetProperties(string propertiesXml, GetPropertiesForTypeHandler getPropertiesForType) {
            XElement root = XElement.Parse(propertiesXml);
            foreach (XElement property in root.Elements()) {
                // Type must name a PropertyType member, or Enum.Parse throws; a missing Type,
                // Name, IsDefault, TakeValueFormOwner, ResetOnStart, Value or MustBeSet element
                // throws too.
                PropertyType type = (PropertyType)Enum.Parse(typeof(PropertyType), property.Element("Type").Value);

                List<string> items = null;
                if (property.Element("Items") != null) {
                    items = new List<string>();
                    foreach (XElement item in property.Element("Items").Elements("Item")) {
                        items.Add(item.Value);
                    }
                }
                
                PropertyControl propertyControl = new PropertyControl();
                // For a job, Text rows get only ConnectionString as a choice and other types get
                // none; otherwise the names come from the getPropertiesForType callback for that
                // type.
                propertyControl.SetData(bool.Parse(property.Element("IsDefault").Value), bool.Parse(property.Element("TakeValueFormOwner").Value), property.Element("Name").Value, type, bool.Parse(property.Element("ResetOnStart").Value), Tools.ParsePropertyValue(bool.Parse(property.Element("TakeValueFormOwner").Value), type, property.Element("Value").Value), 
                    IsForJob ? type == PropertyType.Text ? new string[] { "ConnectionString" } : null : getPropertiesForType(type), IsForJob ? "e serveru" : " úlohy", bool.Parse(property.Element("MustBeSet").Value), items);

                this.propertyFlowLayoutPanel.Controls.Add(propertyControl);
                propertyControl.DeleteProperty +=new PropertyControl.DeletePropertyHandler(ctrl_DeleteProperty);
                this.propertyFlowLayoutPanel.SetFlowBreak(propertyControl, true);
                propertyControl.Width = this.propertyFlowLayoutPanel.Width - 24;

                this.propertyFlowLayoutPanel.SizeChanged += new EventHandler(propertyFlowLayoutPanel_SizeChanged);
            }
        }

        public void ResetControl() {
            // Iterates a copy because disposing a child removes it from the panel's collection.
            // SetProperties appends without clearing, so call this first when reloading to avoid
            // duplicate rows.
            foreach (Control ctrl in this.propertyFlowLayoutPanel.Controls.Cast<Control>().ToArray())
                ctrl.Dispose();
            this.propertyFlowLayoutPanel.Controls.Clear();
        }

        public string[] GetPropertiesForType(PropertyType type) {
            List<string> result = new List<string>();
            foreach (PropertyControl ctrl in this.propertyFlowLayoutPanel.Controls) {
                if (ctrl.GetPropertyType() == type)
                    result.Add(ctrl.GetPropertyName());
            }
            return result.ToArray();
        }

        /// <summary>
        /// Matching is by exact, case-sensitive name; rows not in the list are marked as not
        /// inherited.
        /// </summary>
        public void SetAsInherited(List<string> inheritedPropertyNames) {
            foreach (PropertyControl ctrl in this.propertyFlowLayoutPanel.Controls) {
                ctrl.SetInherited(inheritedPropertyNames.Contains(ctrl.GetPropertyName()));
            }
        }
    }
}
