/*
 * Prints one detail row for each entry of the model's Yotos list as an ActiveReports report with
 * no bound data source. DataInitialize registers the unbound field names. FetchData then runs once
 * per record and copies the entry at index Shukka_Cnt into those fields. The detail text boxes
 * show those fields through their matching DataField names. For example, with two entries the
 * counter goes 0→1→2 over two calls, and the third call ends the data.
 */
using PrintPg.Model;
using System;


namespace PrintPg.Reports.Ar04
{
    /// <summary>
    /// 製造所等の出荷情報を出力するデータ定義用テンプレートクラス
    /// </summary>
    public partial class Ar04ShukkaJoho : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary> 当クラスのデータ情報 </summary>
        private Ar04Model ar04Model;


        /// <summary> 抽出用のデータテーブルのインデックス </summary>
        private Int32 Shukka_Cnt;

        /// <summary> 共通処理部品 </summary>
        PrintCommon printCommon = new PrintCommon();

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Ar04ShukkaJoho(Ar04Model ar04Model)
        {
            InitializeComponent();
            // The model is stored for FetchData to read, which dereferences it without a null
            // check.
            this.ar04Model = ar04Model;
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        private void Ar04ShukkaJoho_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values set on the detail text boxes, such as
            // YotoNo1 or GutaitekiYoto, or those boxes print nothing.
            this.Fields.Add("TorokuNo");
            this.Fields.Add("TodofukenKuniChiikiNo1");
            this.Fields.Add("TodofukenKuniChiikiNo2");
            this.Fields.Add("TodofukenKuniChiikiNo3");
            this.Fields.Add("YotoNo1");
            this.Fields.Add("YotoNo2");
            this.Fields.Add("YotoNo3");
            this.Fields.Add("ShosaiYotoNo");
            this.Fields.Add("GutaitekiYoto");
            this.Fields.Add("YotoShukkaSuryo");

        }
        /// <summary>
        /// データの取得も行います
        /// </summary>
        private void Ar04ShukkaJoho_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {

            // フィールドに値を設定
            this.Fields["TorokuNo"].Value = ar04Model.TorokuNo;

            // 抽出データの設定
            if (this.Shukka_Cnt < ar04Model.Yotos.Count)
            {
                // 届出者（製造所等、使用、貯蔵、消費、廃棄の場所）住所

                this.Fields["TodofukenKuniChiikiNo1"].Value = ar04Model.Yotos[this.Shukka_Cnt].TodofukenKuniChiikiNo.No1;
                this.Fields["TodofukenKuniChiikiNo2"].Value = ar04Model.Yotos[this.Shukka_Cnt].TodofukenKuniChiikiNo.No2;
                this.Fields["TodofukenKuniChiikiNo3"].Value = ar04Model.Yotos[this.Shukka_Cnt].TodofukenKuniChiikiNo.No3;


                // 用途番号及び詳細用途番号

                this.Fields["YotoNo1"].Value = this.ar04Model.Yotos[this.Shukka_Cnt].YotoNo.No1;
                this.Fields["YotoNo2"].Value = this.ar04Model.Yotos[this.Shukka_Cnt].YotoNo.No2;
                this.Fields["YotoNo3"].Value = this.ar04Model.Yotos[this.Shukka_Cnt].YotoNo.No3;

                // 詳細用途
                this.Fields["ShosaiYotoNo"].Value = this.ar04Model.Yotos[this.Shukka_Cnt].ShosaiYotoNo;

                // 具体的用途（名称）
                this.Fields["GutaitekiYoto"].Value = this.ar04Model.Yotos[this.Shukka_Cnt].GutaitekiYoto;

                // 出荷量
                this.Fields["YotoShukkaSuryo"].Value = this.ar04Model.Yotos[this.Shukka_Cnt].ShukkaSuryo;

                // EOF=false tells the report engine that this call produced a row to print.
                eArgs.EOF = false;
                // Moving the index forward here is what makes the next FetchData call read the
                // next entry; Shukka_Cnt starts at 0 as an Int32 field default.
                this.Shukka_Cnt += 1;
                return;

            }
            else
            {
                // 情報の設定
                if (ar04Model.Yotos.Count == 0)
                {
                    // フィールドを空白にして印刷を行う
                    this.Fields["TodofukenKuniChiikiNo1"].Value = "";
                    // An empty list gets blank fields so the section still prints, with the header
                    // and no values.
                    this.Fields["TodofukenKuniChiikiNo2"].Value = "";
                    this.Fields["TodofukenKuniChiikiNo3"].Value = "";

                    this.Fields["YotoNo1"].Value = "";
                    this.Fields["YotoNo2"].Value = "";
                    this.Fields["YotoNo3"].Value = "";

                    this.Fields["ShosaiYotoNo"].Value = "";
                    this.Fields["GutaitekiYoto"].Value = "";
                    this.Fields["YotoShukkaSuryo"].Value = "";

                    // This branch returns without setting eArgs.EOF, unlike the branch below.
                    return;
                }
                else {
                    // データ取得終了
                    eArgs.EOF = true;
                }

            }
        }
    }
}
