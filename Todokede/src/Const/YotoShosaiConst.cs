/*
 * Holds two one-letter use-detail codes, lowercase "z" and "y".
 */
namespace Todokede.Const
{
    public static class YotoShosaiConst
    {
        public const string YOTO_SHOSAI_SONOTA_Z = "z";


        public const string YOTO_SHOSAI_SONOTA_Y = "y";
    }
}
