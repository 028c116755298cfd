namespace Todokede.Const {
	public class TodokedeFileNameConst {

		/// <summary>
		/// ファイル名：TodokedeDB.mdb
		/// </summary>
		public const string DATABASE_TODOKEDE = "TodokedeDB.mdb";

		/// <summary>
		/// ファイル名：seihinShuruiDB.mdb
		/// </summary>
		public const string DATABASE_SEIHIN_SHURUI = "seihinShuruiDB.mdb";

		/// <summary>
		/// ファイル名：TodokedeDB.ldb
		/// </summary>
		public const string DATABASE_TODOKEDE_LDB = "TodokedeDB.ldb";

		/// <summary>
		/// ファイル名：NewTodokedeDB.mdb
		/// </summary>
		public const string DATABASE_TODOKEDE_OPTIMIZE = "NewTodokedeDB.mdb";

		/// <summary>
		/// ファイル名：TODOKEDE.EXE
		/// </summary>
		public const string TODOKEDE_EXE = "TODOKEDE.EXE";

		/// <summary>
		/// ファイル名：UPDATE.EXE
		/// </summary>
		public const string UPDATE_EXE = "UPDATE.EXE";
	}
}
