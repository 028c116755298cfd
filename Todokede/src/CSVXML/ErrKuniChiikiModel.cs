/*
 * Holds one row of the 228-slot group that CR04 pre-allocates: a code and an imported quantity,
 * each with an Err-prefixed twin. All four are strings that start as null, with unchecked setters.
 */
namespace Todokede.CSVXML
{
    public class ErrKuniChiikiModel
    {
        private string _ErrKuniChiikiCd = null;
        public string ErrKuniChiikiCd
        {
            get { return this._ErrKuniChiikiCd; }
            set { this._ErrKuniChiikiCd = value; }
        }

        private string _KuniChiikiCd = null;
        public string KuniChiikiCd
        {
            get { return this._KuniChiikiCd; }
            set { this._KuniChiikiCd = value; }
        }

        /// <summary>
        /// This pair lists the value before its Err twin, unlike the code pair above; declaration
        /// order does not matter.
        /// </summary>
        private string _KuniChiikiYunyuSuryo = null;
        public string KuniChiikiYunyuSuryo
        {
            get { return this._KuniChiikiYunyuSuryo; }
            set { this._KuniChiikiYunyuSuryo = value; }
        }

        private string _ErrKuniChiikiYunyuSuryo = null;
        public string ErrKuniChiikiYunyuSuryo
        {
            get { return this._ErrKuniChiikiYunyuSuryo; }
            set { this._ErrKuniChiikiYunyuSuryo = value; }
        }
    }
}
