namespace PrintPg.Reports.Ar02
{
    /// <summary>
    /// Ar02 様式（と Ar03・Ar04 様式）の別紙。レイアウトは Ar01 様式の別紙と同じ。
    /// </summary>
    public class Ar02Besshi : PrintPg.Reports.Ar01.Ar01Besshi
    {
        public Ar02Besshi(string title, string name, string torokuNo) : base(title, name, torokuNo)
        {
        }
    }
}
