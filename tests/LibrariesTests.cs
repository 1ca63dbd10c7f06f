/*
 * xUnit tests that pin observable behaviour of several library types. They cover resource-string
 * lookup and assignment of control texts by SmartBrowserMui, the ToString formats of
 * RadiatorSymbolInfo and SortMarkViewItem, the sentinel parameter choices and their Uid
 * recognisers, the values kept by a SelectedElementsInfo snapshot, and the Description attribute
 * on a LoggingType member. Each test builds its own objects, so no state is shared between tests.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using GarroTra.LoggingUtility.Enums;
using GarroTra.Revit.Extentions.Calculate.Heating;
using GarroTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using GarroTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using GarroTra.Revit.Extentions.Forms;
using GarroTra.SmartBrowser.Mui;
using Xunit;

namespace GarroTra.Tests
{
    public class SmartBrowserMuiTests
    {
        /// <summary>
        /// Builds a two-level control tree, a label directly on the form and a button inside a
        /// panel, so SetControlsText is checked on nested children as well. The Name values are the
        /// keys whose texts the test expects.
        /// </summary>
        private class NamedForm : Form
        {
            public NamedForm()
            {
                // This name is expected to leave the form's own Text unchanged at "Form".
                Name = "formWithoutText";
                Text = "Form";
                Controls.Add(new Label { Name = "labelName" });
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(new Button { Name = "buttonOk", Text = "B" });
                Controls.Add(panel);
            }
        }

        [Fact]
        public void StringsComeFromTheResourcesOrTheDefault()
        {
            Assert.Equal("fallback", SmartBrowserMui.GetString("labelName", "fallback"));
            // The array overload formats its arguments into the resource text: 2 and 3 give "2 of
            // 3".
            Assert.Equal("2 of 3", SmartBrowserMui.GetString("captionCount", new object[] { 2, 3 }));
            // An unknown key with the array overload comes back as the key itself.
            Assert.Equal("missingKey", SmartBrowserMui.GetString("missingKey", new object[0]));
        }

        [Fact]
        public void ControlsGetTheirTexts()
        {
            using (var form = new NamedForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Form", form.Text);
                // The indexes follow the order of adding: Controls[0] is the label, and
                // Controls[1].Controls[0] is the button, whose text changes from "B" to "OK".
                Assert.Equal("Name", form.Controls[0].Text);
                Assert.Equal("OK", form.Controls[1].Controls[0].Text);
            }
        }
    }

    public class ExtentionsTests
    {
        [Fact]
        public void RowsPrintAsWritten()
        {
            var symbol = new FamilySymbol(new Document());
            var radiator = new RadiatorSymbolInfo(symbol, 1.5, 600);
            var row = new SortMarkViewItem { CurrentMark = "A", NewMark = "B", SortMarkId = "1", CalculatedSortMarkId = "3" };

            // The power is joined by string concatenation, so the expected text uses the same
            // culture formatting of 1.5 as the code under test.
            Assert.Equal("symbolId=" + symbol.Id.IntegerValue + ";Power=" + 1.5 + ";Length=600", radiator.ToString());
            // Sort mark values that were never set print as empty text after their labels.
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : 1, Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ", row.ToString());
        }

        [Fact]
        public void SpecialChoicesCarryTheirGuidsAndNamesAndAreRecognised()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.Equal("<Create New Shared Parameter>", shared.Name);
            Assert.Equal(("Sort Mark Number", StorageType.Integer, true), (sortMark.Name, sortMark.ParamStorageType, sortMark.IsReadOnly));
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // Lowering the case of the Uid must defeat the check, so the recogniser cannot ignore
            // case.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            // Each recogniser matches only its own sentinel.
            Assert.False(byConfig.Uid.IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void PickedElementSnapshotKeepsItsValues()
        {
            var document = new Document();
            var host = new Element(document);
            XYZ point = new XYZ(1, 2, 3), facing = new XYZ(0, 1, 0), hand = new XYZ(1, 0, 0);

            var info = new SelectedElementsInfo(host.Id, point, host, facing, 90, hand);

            // Rotation goes in as the int 90 and is read back as the double 90.0.
            Assert.Equal((host.Id, point, host, facing, 90.0, hand), (info.Id, info.InsertionPoint, info.Host, info.FacingOrientation, info.Rotation, info.HandOrientation));
            // The three-argument constructor leaves FacingOrientation null.
            Assert.Null(new SelectedElementsInfo(host.Id, point, host).FacingOrientation);
        }
    }

    public class LoggingTypeTests
    {
        [Fact]
        public void AMemberReadsItsDescription()
        {
            // Indexing [0] throws if the field carries no DescriptionAttribute, which fails the
            // test.
            var attribute = (DescriptionAttribute)typeof(LoggingType).GetField(nameof(LoggingType.SoftError)).GetCustomAttributes(typeof(DescriptionAttribute), false)[0];

            Assert.Equal("SOFT ERROR", attribute.Description);
        }
    }
}
