-- TodokedeDB.mdb as a SQLite database (read through the Jet stand-in, stubs/Jet).
-- Tables and saved queries (views) with the columns the DAL writes and the models read.
-- Text is COLLATE NOCASE: Jet compares text without regard to case.
PRAGMA journal_mode = WAL;

-- 届出実績
CREATE TABLE TblTodokedeJisseki (
  TorokuSeq INTEGER NOT NULL PRIMARY KEY,
  TorokuNo INTEGER, TorokuNoEdaNo INTEGER, TorokuNoVerNo INTEGER, TorokuKbn TEXT COLLATE NOCASE,
  ShinseiNo INTEGER, ShinseiNoEdaNo INTEGER, ShinseiNoVerNo INTEGER,
  JigyoshaCd TEXT COLLATE NOCASE, TodokedeNendo TEXT COLLATE NOCASE, TeishutsuYmd DATETIME,
  JishoKbn TEXT COLLATE NOCASE, BussitsuCd TEXT COLLATE NOCASE, BussitsuRenban INTEGER, BussitsuKbn TEXT COLLATE NOCASE,
  CasNo TEXT COLLATE NOCASE, MitiNo TEXT COLLATE NOCASE, MitiNo2 TEXT COLLATE NOCASE, MitiNo3 TEXT COLLATE NOCASE,
  BussitsuKanriNo TEXT COLLATE NOCASE, MotoBussitsuKanriNo TEXT COLLATE NOCASE,
  BussitsuName TEXT COLLATE NOCASE, BussitsuName2 TEXT COLLATE NOCASE, BussitsuName3 TEXT COLLATE NOCASE,
  BussitsuNameNew TEXT COLLATE NOCASE, KobunshiKagobutsuFlg TEXT COLLATE NOCASE,
  NendokeiSeizoSuryoIn DOUBLE, NendokeiSeizoSuryoOut DOUBLE, NendokeiYunyuSuryoIn DOUBLE, NendokeiYunyuSuryoOut DOUBLE,
  NendokeiGoukeiSuryoIn DOUBLE, NendokeiGoukeiSuryoOut DOUBLE, KeiShukkaSuryoIn DOUBLE, KeiShukkaSuryoOut DOUBLE,
  RenrakutantoBusho TEXT COLLATE NOCASE, RenrakutantoYakushoku TEXT COLLATE NOCASE,
  RenrakutantoNameKanji TEXT COLLATE NOCASE, RenrakutantoNameKana TEXT COLLATE NOCASE,
  RenrakutantoYubinNo TEXT COLLATE NOCASE, RenrakutantoJusho TEXT COLLATE NOCASE, RenrakutantoTelNo TEXT COLLATE NOCASE,
  RenrakutantoFaxNo TEXT COLLATE NOCASE, RenrakutantoMailAddress TEXT COLLATE NOCASE,
  ChohyoZumiFlg TEXT COLLATE NOCASE, ShinseiKbn TEXT COLLATE NOCASE, ShinseiHoho TEXT COLLATE NOCASE,
  Status TEXT COLLATE NOCASE, TodokedeErrFlg TEXT COLLATE NOCASE, TodokedeOutTime DATETIME,
  IsRound TEXT COLLATE NOCASE, BussitsuShurui TEXT COLLATE NOCASE, KobetsuTodokede TEXT COLLATE NOCASE, UpdDate DATETIME,
  BussitsuName1New TEXT COLLATE NOCASE, BussitsuName2New TEXT COLLATE NOCASE, BussitsuName3New TEXT COLLATE NOCASE,
  CasNo1 TEXT COLLATE NOCASE, CasNo2 TEXT COLLATE NOCASE, CasNo3 TEXT COLLATE NOCASE,
  NitokuGanyuritsu INTEGER, SeihinShuruiID INTEGER
);
CREATE INDEX IxTodokedeJissekiToroku ON TblTodokedeJisseki (TodokedeNendo, TorokuNo, TorokuNoEdaNo, TorokuNoVerNo);

CREATE TABLE TblTodokedeJissekiJigyosho (
  TorokuSeq INTEGER NOT NULL, Uchiwake INTEGER NOT NULL,
  SeizojigyoshoName TEXT COLLATE NOCASE, TodofukenCd TEXT COLLATE NOCASE, SeizojigyoshoShozaichi TEXT COLLATE NOCASE,
  UpdDate DATETIME,
  PRIMARY KEY (TorokuSeq, Uchiwake)
);
CREATE TABLE TblTodokedeJissekiTodofuken (
  TorokuSeq INTEGER NOT NULL, Uchiwake INTEGER NOT NULL,
  TodofukenCd TEXT COLLATE NOCASE, TodofukenSeizoSuryoIn DOUBLE, TodofukenSeizoSuryoOut DOUBLE, UpdDate DATETIME,
  PRIMARY KEY (TorokuSeq, Uchiwake)
);
CREATE TABLE TblTodokedeJissekiKuniChiiki (
  TorokuSeq INTEGER NOT NULL, Uchiwake INTEGER NOT NULL,
  KuniChiikiCd TEXT COLLATE NOCASE, KuniChiikiYunyuSuryoIn DOUBLE, KuniChiikiYunyuSuryoOut DOUBLE, UpdDate DATETIME,
  PRIMARY KEY (TorokuSeq, Uchiwake)
);
CREATE TABLE TblTodokedeJissekiYoto (
  TorokuSeq INTEGER NOT NULL, Uchiwake INTEGER NOT NULL,
  YotoCd TEXT COLLATE NOCASE, YotoShosaiCd TEXT COLLATE NOCASE, GutaitekiYoto TEXT COLLATE NOCASE,
  TodofukenKuniChiikiCd TEXT COLLATE NOCASE, YotoShukkaSuryoIn DOUBLE, YotoShukkaSuryoOut DOUBLE, UpdDate DATETIME,
  PRIMARY KEY (TorokuSeq, Uchiwake)
);
CREATE TABLE TblTodokedeJissekiAttachFile (
  TorokuSeq INTEGER NOT NULL, Uchiwake INTEGER NOT NULL,
  AttachFileName TEXT COLLATE NOCASE, AttachFile BLOB, UpdDate DATETIME,
  PRIMARY KEY (TorokuSeq, Uchiwake)
);

-- 辞書 (マスタ / 個別)
CREATE TABLE TblMasterJisho (
  BussitsuCd TEXT COLLATE NOCASE NOT NULL, BussitsuRenban INTEGER NOT NULL, BussitsuKbn TEXT COLLATE NOCASE,
  CasNo TEXT COLLATE NOCASE, MitiNo TEXT COLLATE NOCASE, BussitsuKanriNo TEXT COLLATE NOCASE, BussitsuName TEXT COLLATE NOCASE,
  GroupFlg TEXT COLLATE NOCASE, TodokedeFuyoFlg TEXT COLLATE NOCASE, ErrFlg TEXT COLLATE NOCASE,
  KobetsuTodokede TEXT COLLATE NOCASE, Biko TEXT COLLATE NOCASE, UpdDate DATETIME,
  PRIMARY KEY (BussitsuCd, BussitsuRenban)
);
CREATE TABLE TblKobetsuJisho (
  BussitsuCd TEXT COLLATE NOCASE NOT NULL, BussitsuRenban INTEGER NOT NULL, BussitsuKbn TEXT COLLATE NOCASE,
  CasNo TEXT COLLATE NOCASE, MitiNo TEXT COLLATE NOCASE, BussitsuKanriNo TEXT COLLATE NOCASE, BussitsuName TEXT COLLATE NOCASE,
  GroupFlg TEXT COLLATE NOCASE, KokaiFlg TEXT COLLATE NOCASE, KobetsuJishoErrFlg TEXT COLLATE NOCASE,
  KobetsuTodokede TEXT COLLATE NOCASE, Biko TEXT COLLATE NOCASE, UpdDate DATETIME,
  PRIMARY KEY (BussitsuCd, BussitsuRenban)
);
CREATE TABLE TblMasterUpd (
  ID INTEGER NOT NULL PRIMARY KEY, ShoriKbn TEXT COLLATE NOCASE,
  BussitsuCdOld TEXT COLLATE NOCASE, BussitsuRenbanOld INTEGER, BussitsuKbnOld TEXT COLLATE NOCASE, CasNoOld TEXT COLLATE NOCASE,
  MitiNoOld TEXT COLLATE NOCASE, BussitsuKanriNoOld TEXT COLLATE NOCASE, BussitsuNameOld TEXT COLLATE NOCASE,
  TodokedeFuyoFlgOld TEXT COLLATE NOCASE, ErrFlgOld TEXT COLLATE NOCASE,
  BussitsuCdNew TEXT COLLATE NOCASE, BussitsuRenbanNew INTEGER, BussitsuKbnNew TEXT COLLATE NOCASE, CasNoNew TEXT COLLATE NOCASE,
  MitiNoNew TEXT COLLATE NOCASE, BussitsuKanriNoNew TEXT COLLATE NOCASE, BussitsuNameNew TEXT COLLATE NOCASE,
  TodokedeFuyoFlgNew TEXT COLLATE NOCASE, ErrFlgNew TEXT COLLATE NOCASE, UpdDate DATETIME
);

-- 事業者 / メニュー管理 / バージョン管理
CREATE TABLE TblJigyosha (
  JigyoshaCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
  KaishaNameKanji TEXT COLLATE NOCASE, KaishaNameKana TEXT COLLATE NOCASE, TodokedeshaYakushoku TEXT COLLATE NOCASE,
  DaihyoNameKanji TEXT COLLATE NOCASE, DaihyoNameKana TEXT COLLATE NOCASE, YubinNo TEXT COLLATE NOCASE,
  Jusho TEXT COLLATE NOCASE, TelNo TEXT COLLATE NOCASE, RenrakutantoBusho TEXT COLLATE NOCASE,
  RenrakutantoYakushoku TEXT COLLATE NOCASE, RenrakutantoNameKanji TEXT COLLATE NOCASE,
  RenrakutantoNameKana TEXT COLLATE NOCASE, RenrakutantoYubinNo TEXT COLLATE NOCASE, RenrakutantoJusho TEXT COLLATE NOCASE,
  RenrakutantoTelNo TEXT COLLATE NOCASE, RenrakutantoFaxNo TEXT COLLATE NOCASE, RenrakutantoMailAddress TEXT COLLATE NOCASE,
  UpdDate DATETIME
);
CREATE TABLE TblMenuKanri (
  ToolShiyoKahi TEXT COLLATE NOCASE, HelpShiyoKahi TEXT COLLATE NOCASE, IkkatsuShiyoKahi TEXT COLLATE NOCASE,
  MultiShiyoKahi TEXT COLLATE NOCASE, IpShiyoKahi TEXT COLLATE NOCASE, YusenShiyoKahi TEXT COLLATE NOCASE,
  KanshiShiyoKahi TEXT COLLATE NOCASE, DenshiShiyoKahi TEXT COLLATE NOCASE, TodokedeShiyoKahi TEXT COLLATE NOCASE,
  JigyoshaShiyoKahi TEXT COLLATE NOCASE, JishoShiyoKahi TEXT COLLATE NOCASE, UpdDate DATETIME
);
CREATE TABLE TblVerKanri (
  VerKanriSeq INTEGER NOT NULL PRIMARY KEY, KoshinTaishoKbn TEXT COLLATE NOCASE, KanriId INTEGER,
  KoshinTaisho TEXT COLLATE NOCASE, KoshinTaishoVer TEXT COLLATE NOCASE, UpdDate DATETIME, ErrFlg TEXT COLLATE NOCASE
);
-- インストールした版のプログラム (管理ID 1、VersionInfoService.DEFAULT_BASE_VERSION; 更新日時はDB作成時)
INSERT INTO TblVerKanri VALUES (1, '1', 1, 'TODOKEDE.EXE', 'Ver.01.00.00.00', datetime('now', 'localtime'), '0');

-- コード表
CREATE TABLE TblShuCd (ShuCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Name TEXT COLLATE NOCASE, UpdDate DATETIME);
CREATE TABLE TblKuniChiikiCd (
  KuniChiikiCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Name TEXT COLLATE NOCASE, ShuCd TEXT COLLATE NOCASE, UpdDate DATETIME
);
CREATE TABLE TblYotoBunrui (YotoBunruiCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Name TEXT COLLATE NOCASE, UpdDate DATETIME);
CREATE TABLE TblYoto (
  YotoBunruiCd TEXT COLLATE NOCASE, YotoCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Name TEXT COLLATE NOCASE, UpdDate DATETIME
);
CREATE TABLE TblYotoShosai (
  YotoCd TEXT COLLATE NOCASE NOT NULL, YotoShosaiCd TEXT COLLATE NOCASE NOT NULL, Name TEXT COLLATE NOCASE, UpdDate DATETIME,
  PRIMARY KEY (YotoCd, YotoShosaiCd)
);
CREATE TABLE TblTodofukenChiikiCd (TodofukenChiikiCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Name TEXT COLLATE NOCASE);
CREATE TABLE TblTodofukenCd (
  TodofukenCd TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Name TEXT COLLATE NOCASE, TodofukenChiikiCd TEXT COLLATE NOCASE,
  UpdDate DATETIME
);

-- 地方区分と都道府県 (JIS X 0401 の番号、プログラムの検査どおり3桁; 名称は帳票が切り落とす4桁「番号+空白」を先頭に持つ)
INSERT INTO TblTodofukenChiikiCd VALUES
  ('01','北海道'),('02','東北'),('03','関東'),('04','中部'),('05','近畿'),('06','中国'),('07','四国'),('08','九州・沖縄');
INSERT INTO TblTodofukenCd (TodofukenCd, Name, TodofukenChiikiCd) VALUES
  ('001','001 北海道','01'),('002','002 青森県','02'),('003','003 岩手県','02'),('004','004 宮城県','02'),('005','005 秋田県','02'),
  ('006','006 山形県','02'),('007','007 福島県','02'),('008','008 茨城県','03'),('009','009 栃木県','03'),('010','010 群馬県','03'),
  ('011','011 埼玉県','03'),('012','012 千葉県','03'),('013','013 東京都','03'),('014','014 神奈川県','03'),('015','015 新潟県','04'),
  ('016','016 富山県','04'),('017','017 石川県','04'),('018','018 福井県','04'),('019','019 山梨県','04'),('020','020 長野県','04'),
  ('021','021 岐阜県','04'),('022','022 静岡県','04'),('023','023 愛知県','04'),('024','024 三重県','05'),('025','025 滋賀県','05'),
  ('026','026 京都府','05'),('027','027 大阪府','05'),('028','028 兵庫県','05'),('029','029 奈良県','05'),('030','030 和歌山県','05'),
  ('031','031 鳥取県','06'),('032','032 島根県','06'),('033','033 岡山県','06'),('034','034 広島県','06'),('035','035 山口県','06'),
  ('036','036 徳島県','07'),('037','037 香川県','07'),('038','038 愛媛県','07'),('039','039 高知県','07'),('040','040 福岡県','08'),
  ('041','041 佐賀県','08'),('042','042 長崎県','08'),('043','043 熊本県','08'),('044','044 大分県','08'),('045','045 宮崎県','08'),
  ('046','046 鹿児島県','08'),('047','047 沖縄県','08');

-- 州と国・地域 (貿易統計の国名コード3桁、先頭の数字が州; 名称は帳票が切り落とす4桁「番号+空白」を先頭に持つ)。
-- 番号を確かに言える国・地域だけの一部 (README「Database」)
INSERT INTO TblShuCd (ShuCd, Name) VALUES
  ('1','アジア州'),('2','ヨーロッパ州'),('3','北アメリカ州'),('4','南アメリカ州'),('6','大洋州');
INSERT INTO TblKuniChiikiCd (KuniChiikiCd, Name, ShuCd) VALUES
  ('103','103 大韓民国','1'),('105','105 中華人民共和国','1'),('106','106 台湾','1'),('108','108 香港','1'),
  ('110','110 ベトナム','1'),('111','111 タイ','1'),('112','112 シンガポール','1'),('113','113 マレーシア','1'),
  ('117','117 フィリピン','1'),('118','118 インドネシア','1'),('123','123 インド','1'),
  ('205','205 英国','2'),('207','207 オランダ','2'),('208','208 ベルギー','2'),('210','210 フランス','2'),
  ('213','213 ドイツ','2'),('215','215 スイス','2'),('220','220 イタリア','2'),('224','224 ロシア','2'),
  ('302','302 カナダ','3'),('304','304 アメリカ合衆国','3'),('305','305 メキシコ','3'),
  ('410','410 ブラジル','4'),
  ('601','601 オーストラリア','6'),('606','606 ニュージーランド','6');

-- 用途番号と詳細用途 (化審法の届出の用途分類)。番号と名称を確かに言えるものだけの一部 (README「Database」);
-- 分類はコード選択画面の分類 1 (中間物) と 4 (輸出用等)
INSERT INTO TblYotoBunrui (YotoBunruiCd, Name) VALUES ('1','中間物'),('4','その他');
INSERT INTO TblYoto (YotoBunruiCd, YotoCd, Name) VALUES
  ('1','101','中間物'),('4','198','その他の原料、その他の添加剤'),('4','199','輸出用');
INSERT INTO TblYotoShosai (YotoCd, YotoShosaiCd, Name) VALUES ('101','a','合成原料、重合原料、前駆重合体');

-- 保存クエリ
-- 届出実績: 物質区分の各フラグ、辞書 (JishoKbn '1' マスタ / '2' 個別) の GroupFlg と届出対象 (届出不要でない)
CREATE VIEW QueTodokedeJisseki AS
SELECT t.*,
  CASE WHEN t.BussitsuKbn = '1' THEN '1' ELSE '0' END AS BussitsuKbnIpFlg,
  CASE WHEN t.BussitsuKbn = '2' THEN '1' ELSE '0' END AS BussitsuKbnYusenFlg,
  CASE WHEN t.BussitsuKbn = '3' THEN '1' ELSE '0' END AS BussitsuKbnKanshiFlg,
  CASE WHEN d.TodokedeFuyoFlg = '1' THEN '0' ELSE '1' END AS TodokedeTaishoFlg,
  d.GroupFlg AS GroupFlg
FROM TblTodokedeJisseki t
LEFT JOIN (SELECT '1' AS JishoKbn, BussitsuCd, BussitsuRenban, GroupFlg, TodokedeFuyoFlg FROM TblMasterJisho
           UNION ALL
           SELECT '2', BussitsuCd, BussitsuRenban, GroupFlg, NULL FROM TblKobetsuJisho) d
  ON d.JishoKbn = t.JishoKbn AND d.BussitsuCd = t.BussitsuCd AND d.BussitsuRenban = t.BussitsuRenban;
-- 届出ごと (年度・登録番号・枝番) の最新版
CREATE VIEW QueTodokedeJissekiMax AS
SELECT q.* FROM QueTodokedeJisseki q
WHERE q.TorokuNoVerNo = (SELECT max(x.TorokuNoVerNo) FROM TblTodokedeJisseki x
                         WHERE x.TodokedeNendo = q.TodokedeNendo AND x.TorokuNo = q.TorokuNo
                           AND x.TorokuNoEdaNo = q.TorokuNoEdaNo);
CREATE VIEW QueTodokedeJissekiTorokuNoMax AS
SELECT TodokedeNendo, max(TorokuNo) AS TorokuNo_Max FROM TblTodokedeJisseki GROUP BY TodokedeNendo;
CREATE VIEW QueTodokedeJissekiTorokuEdaNoMax AS
SELECT TodokedeNendo, max(TorokuNoEdaNo) AS TorokuEdaNo_Max FROM TblTodokedeJisseki GROUP BY TodokedeNendo;
CREATE VIEW QueTodokedeJissekiShinseiNoMax AS
SELECT TodokedeNendo, max(ShinseiNo) AS ShinseiNo_Max FROM TblTodokedeJisseki GROUP BY TodokedeNendo;
CREATE VIEW QueTodokedeJissekiShinseiEdaNoMax AS
SELECT TodokedeNendo, max(ShinseiNoEdaNo) AS ShinseiNoEdaNo_Max FROM TblTodokedeJisseki GROUP BY TodokedeNendo;
CREATE VIEW QueTodokedeJissekiJigyosho AS
SELECT TorokuSeq, Uchiwake, SeizojigyoshoName, TodofukenCd, SeizojigyoshoShozaichi, UpdDate FROM TblTodokedeJissekiJigyosho;
CREATE VIEW QueTodokedeJissekiTodofuken AS
SELECT TorokuSeq, Uchiwake, TodofukenCd, TodofukenSeizoSuryoIn, TodofukenSeizoSuryoOut, UpdDate FROM TblTodokedeJissekiTodofuken;
CREATE VIEW QueTodokedeJissekiKuniChiiki AS
SELECT TorokuSeq, Uchiwake, KuniChiikiCd, KuniChiikiYunyuSuryoIn, KuniChiikiYunyuSuryoOut, UpdDate FROM TblTodokedeJissekiKuniChiiki;
CREATE VIEW QueTodokedeJissekiYoto AS
SELECT TorokuSeq, Uchiwake, YotoCd, YotoShosaiCd, GutaitekiYoto, TodofukenKuniChiikiCd, YotoShukkaSuryoIn, YotoShukkaSuryoOut, UpdDate
FROM TblTodokedeJissekiYoto;
CREATE VIEW QueTodokedeJissekiAttachFile AS
SELECT TorokuSeq, Uchiwake, AttachFileName, UpdDate FROM TblTodokedeJissekiAttachFile;

CREATE VIEW QueMasterJisho AS
SELECT '1' AS JishoKbn, BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, GroupFlg,
  TodokedeFuyoFlg, ErrFlg, NULL AS KokaiFlg, NULL AS KobetsuJishoErrFlg, NULL AS ShoriKekka, NULL AS ErrNaiyo,
  KobetsuTodokede, Biko, UpdDate
FROM TblMasterJisho;
CREATE VIEW QueKobetsuJisho AS
SELECT '2' AS JishoKbn, BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, GroupFlg,
  NULL AS TodokedeFuyoFlg, KokaiFlg, KobetsuJishoErrFlg, NULL AS ShoriKekka, NULL AS ErrNaiyo,
  KobetsuTodokede, Biko, UpdDate
FROM TblKobetsuJisho;
CREATE VIEW QueMasterJishoGroup AS
SELECT BussitsuCd, count(*) AS CNT FROM TblMasterJisho GROUP BY BussitsuCd;
CREATE VIEW QueKobetsuJishoGroup AS
SELECT BussitsuCd, count(*) AS CNT FROM TblKobetsuJisho GROUP BY BussitsuCd;
-- 個別辞書の最大物質コード (コードは数字の文字列: 数値で比べ、文字列で返す)
CREATE VIEW QueBussitsuCdMax AS
SELECT CAST(max(CAST(BussitsuCd AS INTEGER)) AS TEXT) AS BussitsuCd_Max FROM TblKobetsuJisho;

CREATE VIEW QueJigyosha AS
SELECT JigyoshaCd, KaishaNameKanji, KaishaNameKana, TodokedeshaYakushoku, DaihyoNameKanji, DaihyoNameKana, YubinNo, Jusho,
  TelNo, RenrakutantoBusho, RenrakutantoYakushoku, RenrakutantoNameKanji, RenrakutantoNameKana, RenrakutantoYubinNo,
  RenrakutantoJusho, RenrakutantoTelNo, RenrakutantoFaxNo, RenrakutantoMailAddress, UpdDate
FROM TblJigyosha;
CREATE VIEW QueMenuKanri AS
SELECT ToolShiyoKahi, HelpShiyoKahi, IkkatsuShiyoKahi, MultiShiyoKahi, IpShiyoKahi, YusenShiyoKahi, KanshiShiyoKahi,
  DenshiShiyoKahi, TodokedeShiyoKahi, JigyoshaShiyoKahi, JishoShiyoKahi, UpdDate
FROM TblMenuKanri;
-- バージョン管理 (KoshinTaishoKbn '1' プログラム, '2' 辞書, '3' ヘルプ, '4' 設定; ErrFlg '1' は未完了の更新)
CREATE VIEW QueVerKanri AS
SELECT VerKanriSeq, KoshinTaishoKbn, KanriId, KoshinTaisho, KoshinTaishoVer, UpdDate, ErrFlg FROM TblVerKanri;
-- 辞書 ('2') とそれ以外 ('1') の最新バージョンと管理ID
CREATE VIEW QueVerKanriMax AS
SELECT CASE WHEN KoshinTaishoKbn = '2' THEN '2' ELSE '1' END AS KoshinTaishoKbn,
  max(KoshinTaishoVer) AS KoshinTaishoVerMax, max(KanriId) AS KanriIDMax
FROM TblVerKanri WHERE ErrFlg IS NULL OR ErrFlg <> '1'
GROUP BY CASE WHEN KoshinTaishoKbn = '2' THEN '2' ELSE '1' END;
-- 更新対象ごとの最新バージョン
CREATE VIEW QueVerKanriNewest AS
SELECT KoshinTaishoKbn, KoshinTaisho, max(KoshinTaishoVer) AS KoshinTaishoVerMax
FROM TblVerKanri WHERE ErrFlg IS NULL OR ErrFlg <> '1'
GROUP BY KoshinTaishoKbn, KoshinTaisho;

CREATE VIEW QueKuniChiikiCd AS SELECT KuniChiikiCd, Name, ShuCd, UpdDate FROM TblKuniChiikiCd;
CREATE VIEW QueShuKuniChiikiSelect AS
SELECT s.ShuCd, s.Name AS ShuName, k.KuniChiikiCd, k.Name AS KuniChiikiName, k.UpdDate
FROM TblShuCd s INNER JOIN TblKuniChiikiCd k ON s.ShuCd = k.ShuCd;
CREATE VIEW QueTodofukenCd AS SELECT TodofukenCd, Name, TodofukenChiikiCd, UpdDate FROM TblTodofukenCd;
CREATE VIEW QueTodofukenChiikiSelect AS
SELECT c.TodofukenChiikiCd, c.Name AS TodofukenChiikiName, t.TodofukenCd, t.Name AS TodofukenName, t.UpdDate
FROM TblTodofukenChiikiCd c INNER JOIN TblTodofukenCd t ON c.TodofukenChiikiCd = t.TodofukenChiikiCd;
CREATE VIEW QueYoto AS SELECT YotoBunruiCd, YotoCd, Name, UpdDate FROM TblYoto;
CREATE VIEW QueYotoShosai AS SELECT YotoCd, YotoShosaiCd, Name, UpdDate FROM TblYotoShosai;
CREATE VIEW QueYotoSelect AS
SELECT b.YotoBunruiCd, b.Name AS YotoBunruiName, y.YotoCd, y.Name AS YotoName, y.UpdDate
FROM TblYotoBunrui b INNER JOIN TblYoto y ON b.YotoBunruiCd = y.YotoBunruiCd;
CREATE VIEW QueYotoShosaiSelect AS
SELECT b.YotoBunruiCd, b.Name AS YotoBunruiName, y.YotoCd, y.Name AS YotoName, s.YotoShosaiCd, s.Name AS YotoShosaiName,
  s.UpdDate
FROM TblYotoBunrui b INNER JOIN TblYoto y ON b.YotoBunruiCd = y.YotoBunruiCd
INNER JOIN TblYotoShosai s ON y.YotoCd = s.YotoCd;
