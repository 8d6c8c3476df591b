using System.Globalization;
using System.Windows.Forms;
using GalraLor.Revit.Extentions.Common.Controls;
using GalraLor.SmartBrowser.Mui;
using Xunit;

namespace Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void SmartBrowserMuiGetsStringsOfItsOwnOrOfTheCaller()
        {
            Assert.Equal("fallback", SmartBrowserMui.GetString("Greeting", "fallback"));
            Assert.Equal("Hello, Ann! You have 3 families.", SmartBrowserMui.GetString("Greeting", new object[] { "Ann", 3 }));
        }

        [Fact]
        public void SmartBrowserMuiSetsTheTextsOfNestedControls()
        {
            using (var form = new SettingsForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal(("Settings", "Apply", "hint"), (form.Text, form.OkButton.Text, form.Hint.Text));
            }
        }

        [Fact]
        public void TranslateGroupFieldLooksUpKnownGroupsOutsideEnglish()
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal(new[] { "Identity Data.", "Other.", "Graphics.", "Dimensions" },
                    new[] { "Identity Data", "Other", "Graphics", "Dimensions" }.Select(ListViewFieldsTranslation.TranslateGroupField));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void SorterPutsFieldsBackInDefaultOrder()
        {
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Mark"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Family"), 1, 0, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Type"), 2, 1, false),
            };

            fields.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "Family", "Type", "Mark" }, fields.Select(f => f.clone.Text));
        }

        private class SettingsForm : Form
        {
            public readonly Button OkButton = new Button { Name = "OkButton", Text = "ok" };
            public readonly Label Hint = new Label { Name = "Hint", Text = "hint" };

            public SettingsForm()
            {
                Name = "SettingsForm";
                var panel = new Panel { Name = "Buttons" };
                panel.Controls.Add(OkButton);
                Controls.Add(panel);
                Controls.Add(Hint);
            }
        }
    }
}
