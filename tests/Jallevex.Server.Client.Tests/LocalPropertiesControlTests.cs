/*
 * xUnit tests for LocalPropertiesControl and for the Tools helpers it uses. xUnit makes a new
 * class instance for each test, so every test gets a fresh control and form, and Dispose releases
 * that form afterwards. Property builds the XML of one variable and Load wraps such pieces in a
 * Properties element. The tests cover round-tripping the XML, save validation messages, filtering
 * by type, inherited marking, deleting, toggling the parent value, parsing values, and quoting in
 * connection strings.
 */
using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Jallevex.Server.Manager.Tests
{
    public class LocalPropertiesControlTests : IDisposable
    {
        readonly LocalPropertiesControl control = new LocalPropertiesControl();
        readonly Form form;

        public LocalPropertiesControlTests()
        {
            form = Ui.Show(control);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        static string Property(string name, PropertyType type, string value, bool fromOwner = false, bool mustBeSet = false, params string[] items)
        {
            // The child order and spelling here must match what GetPropertiesAsXml writes, because
            // the round-trip test compares whole element strings; bool.ToString gives "True" or
            // "False".
            XElement property = new XElement("Property", new XElement("Name", name), new XElement("Type", type),
                new XElement("IsDefault", "False"), new XElement("ResetOnStart", "True"), new XElement("MustBeSet", mustBeSet.ToString()),
                new XElement("TakeValueFormOwner", fromOwner.ToString()), new XElement("Value", value));
            if (items.Length > 0)
                property.Add(new XElement("Items", items.Select(x => new XElement("Item", x))));
            return property.ToString();
        }

        void Load(params string[] properties)
        {
            // The callback gives the same two names, "Port" and "Cesta", for every type; the
            // parent-value test expects "Port" once the checkbox is checked.
            control.SetProperties("<Properties>" + string.Concat(properties) + "</Properties>", type => new string[] { "Port", "Cesta" });
        }

        List<PropertyControl> PropertyControls()
        {
            // Cast throws if the panel holds anything but PropertyControl children; the tests rely
            // on the list keeping load order.
            return Ui.Find<FlowLayoutPanel>(control, "propertyFlowLayoutPanel").Controls.Cast<PropertyControl>().ToList();
        }

        [Fact]
        public void PropertiesComeBackAsTheyWereLoaded()
        {
            string[] properties = {
                Property("Server", PropertyType.Text, "db01"),
                Property("Pokusy", PropertyType.Integer, "3"),
                Property("Smazat", PropertyType.Boolean, "True"),
                Property("Výstup", PropertyType.Folder, "/tmp/out"),
                Property("Režim", PropertyType.List, "Plný", false, false, "Rychlý", "Plný"),
                Property("Cíl", PropertyType.Text, "Cesta", true)
            };
            Load(properties);

            XElement result = XElement.Parse(control.GetPropertiesAsXml());

            // The last variable takes its value from the owner, with "Cesta", one of the callback
            // names; comparing strings in sequence also checks that the order is kept.
            Assert.Equal(properties, result.Elements().Select(x => x.ToString()));
        }

        [Fact]
        public void CanBeSavedNamesEachMissingPart()
        {
            // A mandatory password left empty and a nameless variable each give a message; the
            // optional empty "Jméno" must give none.
            Load(Property("Heslo", PropertyType.Password, "", false, true), Property("", PropertyType.Text, "x"), Property("Jméno", PropertyType.Text, "", false, false));

            // StringSplitOptions.None keeps empty pieces such as one after a trailing newline,
            // which is why the count below skips empty entries.
            string[] messages = control.CanBeSaved().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            Assert.Contains("U proměnné s povinnou hodnotou, nelze úlohu uložit, není li hodnota stanovena", messages);
            Assert.Contains("Bez vyplněného názvu proměnné, nelze úlohu uložit", messages);
            Assert.Equal(2, messages.Count(x => x.Length > 0));
        }

        [Fact]
        public void NamesByTypeAndInheritedMarking()
        {
            Load(Property("A", PropertyType.Text, "1"), Property("B", PropertyType.Integer, "2"), Property("C", PropertyType.Text, "3"));

            // B is Integer, so it is left out, and the order A then C is kept.
            Assert.Equal(new string[] { "A", "C" }, control.GetPropertiesForType(PropertyType.Text));

            control.SetAsInherited(new List<string>() { "C" });
            // Only the inherited C gets a read-only name and a hidden delete button.
            Assert.Equal(new bool[] { false, false, true }, PropertyControls().Select(x => Ui.Find<TextBox>(x, "nameTextBox").ReadOnly));
            Assert.Equal(new bool[] { true, true, false }, PropertyControls().Select(x => Ui.Find<Button>(x, "deleteButton").Visible));
        }

        [Fact]
        public void DeleteRemovesTheVariable()
        {
            Load(Property("A", PropertyType.Text, "1"), Property("B", PropertyType.Text, "2"));

            Ui.Click(PropertyControls()[0], "deleteButton");

            Assert.Equal(new string[] { "B" }, control.GetPropertiesForType(PropertyType.Text));
        }

        [Fact]
        public void ValueFromParentAndBackKeepsTheListItems()
        {
            Load(Property("Režim", PropertyType.List, "Plný", false, false, "Rychlý", "Plný"));
            PropertyControl property = PropertyControls()[0];
            CheckBox fromParent = Ui.Find<CheckBox>(property, "fromParentCheckBox");

            fromParent.Checked = true;
            Assert.Equal("Port", XElement.Parse(control.GetPropertiesAsXml()).Element("Property").Element("Value").Value);

            fromParent.Checked = false;
            // After unchecking, the value editor is a ComboBox again and still holds the original
            // items.
            ComboBox list = (ComboBox)Ui.Find<Panel>(property, "valuePanel").Controls[0];
            Assert.Equal(new object[] { "Rychlý", "Plný" }, list.Items.Cast<object>());
        }

        [Fact]
        public void ParsePropertyValueByType()
        {
            // Empty or null numbers and booleans give zero or false, and empty text gives null. A
            // non-date for DateTime falls back to a time between today's midnight and now. With
            // the first argument true, the raw string is returned unparsed, and a bad integer
            // throws FormatException.
            Assert.Equal(0m, Tools.ParsePropertyValue(false, PropertyType.Decimal, ""));
            Assert.Equal(12m, Tools.ParsePropertyValue(false, PropertyType.Decimal, "12"));
            Assert.Equal(0, Tools.ParsePropertyValue(false, PropertyType.Integer, null));
            Assert.Equal(-5, Tools.ParsePropertyValue(false, PropertyType.Integer, "-5"));
            Assert.Equal(false, Tools.ParsePropertyValue(false, PropertyType.Boolean, ""));
            Assert.Equal(true, Tools.ParsePropertyValue(false, PropertyType.Boolean, "True"));
            Assert.Equal("b", Tools.ParsePropertyValue(false, PropertyType.List, "b"));
            Assert.Equal(new DateTime(2027, 2, 3), Tools.ParsePropertyValue(false, PropertyType.Date, "2027-02-03"));
            Assert.InRange((DateTime)Tools.ParsePropertyValue(false, PropertyType.DateTime, "není datum"), DateTime.Today, DateTime.Now);
            Assert.Equal("12", Tools.ParsePropertyValue(true, PropertyType.Integer, "12"));
            Assert.Null(Tools.ParsePropertyValue(false, PropertyType.Text, ""));
            Assert.Throws<FormatException>(() => Tools.ParsePropertyValue(false, PropertyType.Integer, "x"));
        }

        [Fact]
        public void ConnectionStringKeepsAQuoteInThePassword()
        {
            // The quote in the password must survive quoting: both DbConnectionStringBuilder and
            // GetFromConnectionString must read back exactly "it's".
            string connectionString = Tools.BuildConnectionString("db01", "Úlohy", "sa", "it's", 15);

            Assert.Equal("it's", new DbConnectionStringBuilder() { ConnectionString = connectionString }["Password"]);
            Assert.Equal("it's", Tools.GetFromConnectionString("Password", connectionString));
        }
    }
}
