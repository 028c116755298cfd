namespace Todokede
{
    /// <summary>
    /// メッセージID(本文は Message.Msg が持つ)
    /// </summary>
    public class MessageId
    {
        /// <summary>{0}</summary>
        public const string E0000000 = "E0000000";

        /// <summary>{0}は、必須項目です。{0}を入力してください。</summary>
        public const string E0000001 = "E0000001";

        /// <summary>{0}は、{1}桁で入力してください。</summary>
        public const string E0000002 = "E0000002";

        /// <summary>{0}は、数字で入力してください。</summary>
        public const string E0000003 = "E0000003";

        /// <summary>{0}は、半角文字で入力してください。</summary>
        public const string E0000006 = "E0000006";

        /// <summary>{0}は、{1}桁以下で入力してください。</summary>
        public const string E0000011 = "E0000011";

        /// <summary>既に同じ名称のファイルが存在します。ファイルを追加する場合は、異なるファイル名称を指定してください。</summary>
        public const string E0000033 = "E0000033";

        /// <summary>過去引用の為、対象の届出書データは選択できません。</summary>
        public const string E0200041 = "E0200041";

        /// <summary>CAS番号が{0}、官報整理番号が{1}の組合せは届出が必要です。</summary>
        public const string E0300014 = "E0300014";

        /// <summary>異なる物質区分の届出書が選択されています。同一の物質区分のみ選択可能です。</summary>
        public const string E0300020 = "E0300020";

        /// <summary>CAS番号が{0}、官報整理番号が{1}の組合せは辞書に登録されていない組み合わせです。</summary>
        public const string E0300024 = "E0300024";

        /// <summary>異なる物質区分のデータは同時に編集できません。単一の物質区分のデータを選択してください。</summary>
        public const string E0500001 = "E0500001";

        /// <summary>ステータス変更対象でないデータを選択しています。「届出済」または「不備無し」のみがステータス変更可能です。</summary>
        public const string E0500002 = "E0500002";

        /// <summary>選択したデータの中に、出力処理されていないデータがあります。ステータス変更の前に、印刷等の出力処理を完了して下さい。</summary>
        public const string E0500003 = "E0500003";

        /// <summary>ブラウザの表示に失敗しました。ブラウザを開いて、URLを直接入力する等で対処してください。</summary>
        public const string E0500009 = "E0500009";

        /// <summary>「届出済」の物質が選ばれています。「届出済」の物質は上書きすることはできません。</summary>
        public const string E0500010 = "E0500010";

        /// <summary>帳票作成に失敗しました。A4サイズが印刷可能なプリンタが設定されている環境でなければ使用できません。</summary>
        public const string E0500011 = "E0500011";

        /// <summary>選択したデータの中に現在登録できない組合せが存在します。それ以外のデータを選択し直してください。</summary>
        public const string E0500025 = "E0500025";

        /// <summary>以下の物質はマスタ辞書に存在しません。物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。{0}</summary>
        public const string E0500026 = "E0500026";

        /// <summary>検索対象が存在しません。</summary>
        public const string I0000002 = "I0000002";

        /// <summary>削除が完了しました。</summary>
        public const string I0000004 = "I0000004";

        /// <summary>ファイル出力が完了しました。</summary>
        public const string I0000006 = "I0000006";

        /// <summary>お使いのプログラムは最新の状態に更新されました。</summary>
        public const string I0000010 = "I0000010";

        /// <summary>データベースの最適化が完了しました。</summary>
        public const string I0000013 = "I0000013";

        /// <summary>登録対象が存在しません。</summary>
        public const string I0000015 = "I0000015";

        /// <summary>本年度の届出データはまだ存在しません。事業者情報が正しく設定されていることを確認した上で、本年度のデータ作成を開始してください。</summary>
        public const string I00000A1 = "I00000A1";

        /// <summary>事業者データがまだ設定されていません。まず、事業者情報を登録してください。</summary>
        public const string I00000A2 = "I00000A2";

        /// <summary>当該年度の届出書は存在しません。</summary>
        public const string I00000A5 = "I00000A5";

        /// <summary>辞書の更新が完了しました。</summary>
        public const string I0400002 = "I0400002";

        /// <summary>{0}対象を選択してください。</summary>
        public const string W0000002 = "W0000002";

        /// <summary>データベースが既に接続した状態となっています。再度システムを起動し直し、最適化を実施してください。</summary>
        public const string W0000010 = "W0000010";

        /// <summary>{0}の入力フォーマットが間違っています。（正式なフォーマットでは{1}のように入力します）</summary>
        public const string W00000B3 = "W00000B3";

        /// <summary>辞書を最新の状態に更新します。よろしいですか？</summary>
        public const string W0010002 = "W0010002";

        /// <summary>データベースの最適化を開始しますがよろしいですか？</summary>
        public const string W0010003 = "W0010003";

        /// <summary>辞書の更新を開始しますがよろしいですか？</summary>
        public const string W0410005 = "W0410005";

        /// <summary>「届出済」が選択されています。「届出済」のデータは削除できません。削除したい場合には、ステータスを変更してから削除してください。</summary>
        public const string W0500001 = "W0500001";

        /// <summary>{0}は正しいCAS番号ではありません。確認してください。CAS番号は次のような形式です。(炭酸鉛： 1319-46-6)</summary>
        public const string W0500002 = "W0500002";

        /// <summary>複数の届出区分を指定しています。「新規」、「変更」、「取下げ」のいずれかの中から、単一の届出区分を選択してください。</summary>
        public const string W0500003 = "W0500003";

        /// <summary>選択したデータを削除してもよろしいですか？</summary>
        public const string W0510001 = "W0510001";

        /// <summary>「不備無し」から「届出済」にステータスを変更しようとしています。実際に届出書を提出しましたか？提出していない場合には「届出済」にステータスを変更しないでください。ステータスを「不備無し」から「届出済」に変更しますがよろしいですか？</summary>
        public const string W0510002 = "W0510002";

        /// <summary>既に登録されている物質を選択しています。物質名称、高分子フラグ、化学物質の区分、届出の種類が異なる届出を登録する場合には「はい」ボタンを押してください。それ以外の場合には「いいえ」ボタンを押してください。（ただし、登録済みの届出データと同一内容で登録した場合、登録済みデータを上書きします。）</summary>
        public const string W0510003 = "W0510003";
    }

    /// <summary>メッセージID(MenuViewModelでの呼び名)</summary>
    public class MessageBoxId : MessageId
    {
    }

    /// <summary>メッセージID(DataCheckService、DataBaseOptimizeServiceでの呼び名)</summary>
    public class MessageIdConst : MessageId
    {
    }

    /// <summary>メッセージ関連の定義</summary>
    public static class MessageProperties
    {
        /// <summary>メッセージID(MessageProperties.MessageIdでの呼び名)</summary>
        public class MessageId : Todokede.MessageId
        {
        }
    }
}
