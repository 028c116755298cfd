using System.Data.OleDb;
using Common;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>The DAL of the program on databases made from the shipped schema, through the Jet stand-in.</summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        [Fact]
        public void SeihinShurui_ProductKindsOfTheManagementNumber_ReadFromTheirOwnDatabase()
        {
            TestDb.Create();
            using (var conn = new OleDbConnection(ConnectStringHelp.GetConnectStringSeihinShurui()))
            {
                conn.Open();
                new DataAccessBase(conn).Update("insert into TblSeihinShurui values ('K1', 1, '1', 'Seihin');", null);
            }
            // SuryoReportHeaderViewModel.SeihinShuruiDic: the product kinds of the filing's management number.
            using (var service = new SuryoReportService(ConnectStringHelp.GetConnectStringSeihinShurui()))
                Assert.Equal(1, Assert.Single(service.GetSeihinShuruiList("K1")).SeihinShuruiID);
        }
    }
}
