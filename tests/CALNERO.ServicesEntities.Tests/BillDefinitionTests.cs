/*
 * Checks the bill definition entities: BillItem, its UIItem_DIS and its ViewItems serialize
 * through ToXML, copy through their copy constructors, and keep each dom…Str text in step with its
 * parsed XDocument. MakeBill and MakeView build one filled bill, so serialization and copying are
 * tested against the same data. Each ToXML string is parsed with XElement and read one element
 * below the parsed root, where the item element sits.
 */
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class BillDefinitionTests
    {
        /// <summary>
        /// Fills every public string property of a new BillItem with its own name, so any
        /// serialized attribute can be checked by comparing its value with its name. The non-string
        /// members are then set by hand, including one UI item and two views.
        /// </summary>
        private static BillItem MakeBill()
        {
            BillItem bill = new BillItem();
            foreach (PropertyInfo p in typeof(BillItem).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                p.SetValue(bill, p.Name);
            }
            bill.bShowAllSubLevel = true;
            bill.UIItem_DIS.sUIName = "Order_DIS";
            bill.UIItem_DIS.domDataStr = "<Fields><Field Name=\"cCode\" /></Fields>";
            bill.ViewItems.Items.Add(MakeView("Order_Head"));
            bill.ViewItems.Items.Add(MakeView("Order_Body"));
            return bill;
        }

        /// <summary>
        /// Each view gets a table name derived from its view name (Order_Head gives Order_Head_T)
        /// and a one-element domProp text, so the nested document can be read back.
        /// </summary>
        private static ViewItem MakeView(string name)
        {
            return new ViewItem { sViewName = name, sPTableName = name + "_T", domPropStr = "<Prop PKName=\"ID\" />" };
        }

        [Fact]
        public void BillItemToXmlWritesEveryDefinitionAttribute()
        {
            XElement element = XElement.Parse(MakeBill().ToXML()).Element("BillItem");

            // The count pins how many attributes the BillItem element carries, so adding or
            // removing a written property changes it.
            Assert.Equal(82, element.Attributes().Count());
            // Every attribute value must equal its name, so only properties filled by the
            // reflection loop may appear as attributes; the bool set to true would show up as a
            // mismatch.
            Assert.All(element.Attributes(), a => Assert.Equal(a.Name.LocalName, a.Value));
        }

        [Fact]
        public void UIItemToXmlCarriesItsDomData()
        {
            UIItem ui = new UIItem { sUIName = "Order_DIS", iWidth = 800, bDefault = true };
            ui.domDataStr = "<Fields><Field Name=\"cCode\" /></Fields>";

            XElement element = XElement.Parse(ui.ToXML()).Element("UIItem");

            Assert.Equal("Order_DIS", (string)element.Attribute("sUIName"));
            Assert.Equal("800", (string)element.Attribute("iWidth"));
            Assert.Equal("True", (string)element.Attribute("bDefault"));
            Assert.Equal("cCode", (string)element.Element("domData").Element("Fields").Element("Field").Attribute("Name"));
        }

        [Fact]
        public void ViewItemsToXmlWritesEachViewWithItsDomProp()
        {
            ViewItems views = new ViewItems();
            views.Items.Add(MakeView("Order_Head"));
            views.Items.Add(MakeView("Order_Body"));

            // ViewItems.ToXML yields one XML string per view, in list order, and each string is
            // parsed separately.
            var elements = views.ToXML().Select(x => XElement.Parse(x).Element("ViewItem")).ToList();

            Assert.Equal(new[] { "Order_Head", "Order_Body" }, elements.Select(e => (string)e.Attribute("sViewName")));
            Assert.Equal("Order_Head_T", (string)elements[0].Attribute("sPTableName"));
            Assert.Equal("ID", (string)elements[0].Element("domProp").Element("Prop").Attribute("PKName"));

            // A view with no domProp text still writes a domProp element, and that element's value
            // is empty.
            XElement bare = XElement.Parse(new ViewItem { sViewName = "Order_Foot" }.ToXML()).Element("ViewItem");
            Assert.Equal("", (string)bare.Element("domProp"));
        }

        [Fact]
        public void CopyHasEveryPropertyAndNewItems()
        {
            BillItem bill = MakeBill();
            BillItem copy = new BillItem(bill);

            // The copy constructor must reproduce every public property value, while the UI item
            // and each view are new instances carrying the same data, including the parsed domData
            // and the domProp text.
            foreach (PropertyInfo p in typeof(BillItem).GetProperties())
            {
                Assert.Equal(p.GetValue(bill), p.GetValue(copy));
            }
            Assert.NotSame(bill.UIItem_DIS, copy.UIItem_DIS);
            Assert.Equal("Order_DIS", copy.UIItem_DIS.sUIName);
            Assert.Equal("cCode", (string)copy.UIItem_DIS.domData.Root.Element("Field").Attribute("Name"));
            Assert.NotSame(bill.ViewItems.Items[1], copy.ViewItems.Items[1]);
            Assert.Equal(new[] { "Order_Head", "Order_Body" }, copy.ViewItems.Items.Select(v => v.sViewName));
            Assert.Equal("<Prop PKName=\"ID\" />", copy.ViewItems.Items[1].domPropStr);

            // Copying a view twice when it never had domProp text keeps the name and leaves
            // domProp as a document with no root, instead of failing.
            ViewItem bare = new ViewItem(new ViewItem(new ViewItem { sViewName = "Order_Foot" }));
            Assert.Equal("Order_Foot", bare.sViewName);
            Assert.Null(bare.domProp.Root);
        }

        [Fact]
        public void UIItemKeepsDomDataTextAndDocumentInStep()
        {
            UIItem ui = new UIItem { domDataStr = "<Fields />" };
            Assert.Equal("Fields", ui.domData.Root.Name.LocalName);

            // Assigning a new document rewrites the text, and an element with no children is
            // written in its self-closing form.
            ui.domData = new XDocument(new XElement("Grid"));
            Assert.Equal("<Grid />", ui.domDataStr);

            // Empty text yields a document with no root rather than a parse failure.
            ui.domDataStr = "";
            Assert.Null(ui.domData.Root);

            ui.domEnumRuleStr = ui.domPreciRuleStr = ui.domEnumAuthStr = "";
            // Copying a UI item whose rule texts are all empty keeps those texts empty.
            Assert.Equal("", new UIItem(ui).domEnumAuthStr);
        }

        [Fact]
        public void ViewItemKeepsEachTextAndDocumentInStep()
        {
            ViewItem view = new ViewItem
            {
                domPropStr = "<Prop />",
                domDataStr = "<Data />",
                domDataSumStr = "<Sum />",
                domPageDataSumStr = "<PageSum />"
            };
            Assert.Equal("Prop", view.domProp.Root.Name.LocalName);
            Assert.Equal("Data", view.domData.Root.Name.LocalName);
            Assert.Equal("Sum", view.domDataSum.Root.Name.LocalName);
            Assert.Equal("PageSum", view.domPageDataSum.Root.Name.LocalName);

            // When any of the four dom documents is replaced, its own text property is rewritten,
            // as the four-way comparison shows.
            view.domProp = new XDocument(new XElement("Prop2"));
            view.domData = new XDocument(new XElement("Data2"));
            view.domDataSum = new XDocument(new XElement("Sum2"));
            view.domPageDataSum = new XDocument(new XElement("PageSum2"));
            Assert.Equal(new[] { "<Prop2 />", "<Data2 />", "<Sum2 />", "<PageSum2 />" },
                new[] { view.domPropStr, view.domDataStr, view.domDataSumStr, view.domPageDataSumStr });
        }
    }
}
