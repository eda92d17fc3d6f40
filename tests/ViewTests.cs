/*
 * Tests for the query user controls. Each test builds a view, fills one or two named text boxes,
 * and clicks a named query button through Click. It then asserts on a grid's row count or a result
 * label's text. Those checks go through Pump as a predicate, and the test asserts that Pump
 * returns true.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace WindowServiceApp.Tests
{
    public class ViewTests : UiTest
    {
        private static int GridRows(Control view, string grid)
        {
            DataTable vTable = Field<DataGridView>(view, grid).DataSource as DataTable;
            // A DataSource that is null or not a DataTable counts as 0 rows instead of throwing,
            // so an unfilled grid reads as empty.
            return vTable == null ? 0 : vTable.Rows.Count;
        }

        [Theory]
        [InlineData("btnTrainCodeQuery", "txtTrainCode", "G101", "", "", "dataTrainCodeQuery", 4)]
        [InlineData("btnStationNameQuery", "txtStationName", "北京南", "txtTrainNameLength", "上海虹桥", "dataTrainStationQuery", 2)]
        [InlineData("btnTrainStationTimeQuery", "txtTrainStationName", "G1", "", "", "dataTrainStationTimeQuery", 2)]
        public void TrainTabFillsItsGridFromTheService(string button, string box, string text, string box2, string text2, string grid, int rows)
        {
            TrainUserControl vView = new TrainUserControl();
            // An empty box2 picks the one-box Click overload. For example, the G101 row types only
            // into txtTrainCode and then waits for 4 rows in dataTrainCodeQuery.
            if (box2 == "")
                Click(vView, button, box, text);
            else
                Click(vView, button, box, text, box2, text2);
            Assert.True(Pump(() => GridRows(vView, grid) == rows));
            // All three notice labels must be hidden, not just the one on the tab that was
            // queried.
            Assert.False(Field<Label>(vView, "lblTrainCodeQueryNotice").Visible || Field<Label>(vView, "lblStationNameQueryNotice").Visible
                || Field<Label>(vView, "lblTrainStationTimeQueryNotice").Visible);
        }

        [Theory]
        [InlineData("btnTrainCodeQuery", "txtTrainCode", "lblTrainCodeQueryNotice", "dataTrainCodeQuery")]
        [InlineData("btnStationNameQuery", "txtStationName", "lblStationNameQueryNotice", "dataTrainStationQuery")]
        [InlineData("btnTrainStationTimeQuery", "txtTrainStationName", "lblTrainStationTimeQueryNotice", "dataTrainStationTimeQuery")]
        public void TrainTabIgnoresBlankInput(string button, string box, string notice, string grid)
        {
            TrainUserControl vView = new TrainUserControl();
            // Two spaces act as whitespace-only input. The asserts that follow run directly after
            // the click, without Pump, and expect no notice and a DataSource still null.
            Click(vView, button, box, "  ");
            Assert.False(Field<Label>(vView, notice).Visible);
            Assert.Null(Field<DataGridView>(vView, grid).DataSource);
        }

        [Fact]
        public void MobileViewShowsThePlaceOfANumber()
        {
            MobileUserControl vView = new MobileUserControl();
            Click(vView, "btnMobileQuery", "txtMobile", "13800138000");
            // Passes as soon as the label text contains the place name anywhere, not only as an
            // exact match.
            Assert.True(Pump(() => Field<Label>(vView, "lblMobileResult").Text.Contains("北京")));
        }

        [Fact]
        public void IPViewShowsThePlaceOfAnAddress()
        {
            IPUserControl vView = new IPUserControl();
            Click(vView, "btnIPQuery", "txtIP", "202.96.134.133");
            Assert.True(Pump(() => Field<Label>(vView, "lblIPResult").Text.Contains("广州")));
        }

        [Fact]
        public void ZipViewListsTheAddressesOfACode()
        {
            ZipUserControl vView = new ZipUserControl();
            Click(vView, "btnZipQuery", "txtZip", "100080");
            // Requires exactly 2 rows; more or fewer fails the test.
            Assert.True(Pump(() => GridRows(vView, "dataZipQuery") == 2));
        }

        [Fact]
        public void AirlineViewListsTheFlightsBetweenTwoCities()
        {
            AirlineUserControl vView = new AirlineUserControl();
            Click(vView, "btnAirlineQuery", "txtStartCity", "北京", "txtLastCity", "上海");
            Assert.True(Pump(() => GridRows(vView, "dataAirlineQuery") == 2));
        }
    }
}
