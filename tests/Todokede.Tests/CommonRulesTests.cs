using System.Text;
using Common;
using Message;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>Messages and the input checks that the data checks of every job rest on.</summary>
    public class CommonRulesTests
    {
        static CommonRulesTests()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        [Fact]
        public void Messages_TextById_TakesParametersInOrder_AndStampByKind()
        {
            Assert.Equal("Codeは、10桁で入力してください。", Msg.Instance().GetMsg("E0000002", "Code", "10"));
            Assert.StartsWith("(エラー)", Msg.Instance().GetMsgWithStamp("E0000002", "Code", "10"));
        }

        [Fact]
        public void CasNumber_FormatAndCheckDigit()
        {
            Assert.True(StringUtil.CheckCAS("7732-18-5"));
            Assert.False(StringUtil.CheckCAS("7732-1-5"));
            Assert.True(StringUtil.IsRightCASCheckDigit("7732", "18", "5"));
            Assert.False(StringUtil.IsRightCASCheckDigit("7732", "18", "4"));
        }

        [Fact]
        public void Check_RequiredEmptyFails_NumbersAndMitiFormat()
        {
            Assert.False(StringUtil.Check("", StringUtil.CHECK_TYPE_NUM, true));
            Assert.True(StringUtil.Check("", StringUtil.CHECK_TYPE_NUM, false));
            Assert.False(StringUtil.Check("12a", StringUtil.CHECK_TYPE_NUM, false));
            Assert.True(StringUtil.Check("2-1234", StringUtil.CHECK_TYPE_MITI, true));
            Assert.False(StringUtil.Check("21-234", StringUtil.CHECK_TYPE_MITI, true));
        }

        [Fact]
        public void ByteLengths_CountShiftJisWidths()
        {
            Assert.Equal(5, StringUtil.GetValueByte("あいa"));
            Assert.Equal(4, StringUtil.GetValueByte("あ\r\nい"));
            Assert.True(StringUtil.CheckByeLen("あいa", 5));
            Assert.False(StringUtil.CheckByeLen("あいa", 4));
        }
    }
}

namespace Todokede.Tests
{
    /// <summary>The start's config: config.xml read as the program reads it, folders under the root path.</summary>
    [Collection("Database")]
    public class ConfigTests
    {
        [Fact]
        public void Config_LoadedFromXml_FoldersHangOffTheRootPath_UnknownCodeIsNull()
        {
            string root = System.IO.Path.GetTempPath();
            ConfigUtil.SysConfig.config = FileUtil.GetXml<Config>(
                System.IO.Path.Combine(TestDb.Repo, "004_Todokede", "config", "config.xml"));
            ConfigUtil.SetRootPath(root);
            Assert.Equal(root + "/database", ConfigUtil.GetConfigItem(ConfigUtil.DATABASE_PATH));
            Assert.StartsWith("http://127.0.0.1:", ConfigUtil.GetConfigItem(ConfigUtil.METI_URL));
            Assert.Null(ConfigUtil.GetConfigItem("99"));
        }
    }
}
