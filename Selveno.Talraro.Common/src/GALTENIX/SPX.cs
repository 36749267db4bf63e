/*
 * Holds the contents of an spx file as an ordered list of name and value pairs, each optionally
 * paired with hidden WinForms controls. The Init methods seed the list with the names a given
 * source fills in, and some entries carry combo boxes that offer choices. ReadSpx merges
 * tab-separated lines from a file into that list, updating names already present and appending
 * others, and SaveSpx writes the list back in order. Every lookup by name takes the first element
 * whose Name matches under current-culture comparison, so if a name is seeded twice, callers see
 * only the first entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Selveno.Talraro.Common.ExAttribute;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.SS2.Config;
using Selveno.Talraro.Common.CustomControl;
using Selveno.Talraro.Common.GALTENIX;


namespace Selveno.Talraro.Common.GALTENIX
{
    /// <summary>
    /// Spxの読み書き用クラス
    /// </summary>
    public class SPX
    {
        /// <summary>
        /// A value type, so an element fetched from SPXData is a copy. Methods that change an
        /// element copy it out, edit it and store it back at the same index; otherwise the list
        /// would keep the old value.
        /// </summary>
        public struct SPXElement
        {
            public string Name;
            public string Value;
            /// <summary>
            /// CtrName holds a hidden, disabled text box wherever a control is supplied. CtrValue
            /// holds a combo box only for the project type, module, master and construction method
            /// entries made by InitSS2.
            /// </summary>
            public object CtrName;
            public object CtrValue;
            public SPXElement(string name, string value = "", object ctrName = null, object ctrValue = null)
            {
                Name = name;
                Value = value;
                CtrName = ctrName;
                CtrValue = ctrValue;
            }

            public string GetString()
            {
                // A line is the name, a tab and the value; for example, name Version with value 1
                // becomes Version, tab, 1, which ReadSpx splits back at the tab.
                return Name + "\t" + Value;
            }
        }

        public const string _Version = "Version"; //バージョン
        public const string _PlanName = "プラン名"; //プラン名
        public const string _SiteArea = "敷地面積"; //敷地面積
        public const string _BuildConverage = "建蔽率"; //建蔽率
        public const string _FloorAreaRaito = "容積率"; //容積率
        public const string _ConstructionArea = "建築面積"; //建築面積
        public const string _FloorArea = "床面積"; //床面積

        public const string _CustomerName = "顧客名"; //顧客名
        public const string _Company = "会社名"; //会社名
        public const string _Tel = "電話番号";
        public const string _Tantou = "担当者名";
        public const string _ConstructioName = "工事名称"; //工事名称
        public const string _Constructiolocation = "工事場所"; //工事場所
        public const string _Ketikunusi = "建築主";
        public const string _ProjectType = "工事種別";
        public const string _Module = "ﾓｼﾞｭｰﾙ";
        public const string _ProjectDesigner = "設計者";
        public const string _ProjectComment = "備考１";
        public const string _ProjectComment2 = "備考２";
        public const string _ProjectComment3 = "備考３";
        public const string _ProjectComment4 = "備考４";
        public const string _ProjectMaster = "マスター";
        public const string _ProjectKouhou = "工法";

        public const string _UpdateTime = "更新日付"; //STARTフォルダから取得する
        public const string _MakedateTime = "作成日付"; //STARTフォルダから取得する

        public const string _ALTASET = "@ALTASET"; //ALTA情報

        public const string _Overheadrate = "諸経費率"; //ALTA情報
        public const string _FractionalUnits = "端数単位"; //ALTA情報
        public const string _Rounding = "端数処理"; //ALTA情報
        public const string _DiscountBaseAmount = "値引き基準額"; //ALTA情報
        public const string _TaxCalculation = "消費税計算"; //ALTA情報
        public const string _Tax = "消費税率"; //ALTA情報
        public const string _OverheadFlg = "諸経費flg"; //GALTENIX 変更履歴
        public const string _DiscountFlg = "値引きflg"; //GALTENIX 変更履歴
        public const string _TaxFlg = "消費税flg"; //GALTENIX 変更履歴

        /// <summary>
        /// SPXのデータを管理するList
        /// </summary>
        public List<SPXElement> SPXData { get; set; }

        /// <summary>
        /// spxファイルパス
        /// </summary>
        public string SPXFile { get; set; }

        /// <summary>
        /// Choices offered by cmbModule, in this order; InitSS2 uses index 1, which is 910, as the
        /// default module value.
        /// </summary>
        private int[] _ArrModule = { 909, 910, 950, 955, 980, 985, 1000 };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SPX()
        {
            SPXData = new List<SPXElement>();
        }
        /// <summary>
        /// 基本項目のイニシャライズ
        /// </summary>
        private void Init()
        {
            // Adds only the Version entry, with value "1"; NewSPX calls this and nothing else.
            SPXData.Add(new SPXElement(_Version, "1"));
        }
        /// <summary>
        /// Domine_ministerからの情報を取得するためのイニシャライズ
        /// </summary>
        public void InitMit()
        {
            // These entries carry no controls and empty values. Calling an Init method twice adds
            // its names again, and GetData then returns only the first copy.
            SPXData.Add(new SPXElement(_PlanName)); ;
            SPXData.Add(new SPXElement(_SiteArea));
            SPXData.Add(new SPXElement(_BuildConverage));
            SPXData.Add(new SPXElement(_FloorAreaRaito));
            SPXData.Add(new SPXElement(_ConstructionArea));
            SPXData.Add(new SPXElement(_FloorArea));
        }
        /// <summary>
        /// Jutakuからの情報を取得するためのイニシャライズ
        /// </summary>
        public void InitCad()
        {
            SPXData.Add(new SPXElement(_ConstructioName));
            SPXData.Add(new SPXElement(_Constructiolocation));
        }
        /// <summary>
        /// hearingからの情報を取得するイニシャライズ
        /// </summary>
        public void InitHear()
        {
            // Each call makes a new hidden, disabled text box as the element's name control, the
            // same control that NotInput builds.
            SPXData.Add(new SPXElement(_CustomerName, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_Company, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_Tel, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_Tantou, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_MakedateTime, "", new ExTextBox() { Enabled = false, Visible = false }));
        }
        /// <summary>
        /// ALTA情報を取得するためのイニシャライズ
        /// </summary>
        public void InitGaltenix()
        {
            // A single entry with an empty value, which IsVisibleCheck hides.
            SPXData.Add(new SPXElement(_ALTASET, string.Empty));
        }
        /// <summary>
        /// SS2情報を取得するイニシャライズ
        /// </summary>
        public void InitSS2()
        {
            // 所属会社名と担当者名は、Ss2に項目が無いため、Defaultは空白
            SPXData.Add(new SPXElement(_Ketikunusi, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_ConstructioName, "", new ExTextBox() { Enabled = false, Visible = false }));
            // The default value is the label of the new-build construction type, and the combo box
            // from cmbProjectType lists every non-empty label.
            SPXData.Add(new SPXElement(_ProjectType, Selveno.Talraro.Common.ExAttribute.LabelAttribute.GetLabel(Bukken.ConstType.NewBuild), new ExTextBox() { Enabled = false, Visible = false }, cmbProjectType()));
            // Stores 910 as text, while the combo box holds the module numbers as boxed integers.
            SPXData.Add(new SPXElement(_Module, this._ArrModule[1].ToString(), new ExTextBox() { Enabled = false, Visible = false }, cmbModule()));
            SPXData.Add(new SPXElement(_ProjectDesigner, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_ProjectComment, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_ProjectComment2, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_ProjectComment3, "", new ExTextBox() { Enabled = false, Visible = false }));
            SPXData.Add(new SPXElement(_ProjectComment4, "", new ExTextBox() { Enabled = false, Visible = false }));
            // The master combo box starts empty; SetcmbMaster fills it later.
            SPXData.Add(new SPXElement(_ProjectMaster, "", new ExTextBox() { Enabled = false, Visible = false }, cmbMaster()));
            // The default construction method is the label of Zairai, and all non-empty method
            // labels are offered in the combo box.
            SPXData.Add(new SPXElement(_ProjectKouhou, Selveno.Talraro.Common.ExAttribute.LabelAttribute.GetLabel(Bukken.Kouhou.Zairai), new ExTextBox() { Enabled = false, Visible = false }, cmbKouhou()));
        }
        /// <summary>
        /// 入力不可表示不可テキストボックスを返す
        /// </summary>
        /// <returns></returns>
        public ExTextBox NotInput()
        {
            return new ExTextBox() { Enabled = false, Visible = false };
        }

        public ExComboBox cmbProjectType()
        {
            ExComboBox cmb = new ExComboBox();
            // Enum values whose label is null or empty are skipped, so there can be fewer items
            // than enum members.
            foreach (var protype in (Bukken.ConstType[])Enum.GetValues(typeof(Bukken.ConstType)))
            {
                var label = LabelAttribute.GetLabel(protype);
                if (!string.IsNullOrEmpty(label))
                {
                    cmb.Items.Add(label);
                }
            }
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selecting index 0 needs at least one labelled value; with none, WinForms throws
            // ArgumentOutOfRangeException.
            cmb.SelectedIndex = 0;
            cmb.Visible = false;
            return cmb;
        }

        public ExComboBox cmbModule()
        {
            ExComboBox cmb = new ExComboBox();
            // The items are the boxed int values, so SelectedItem yields an int, not a string;
            // index 0 selects 909.
            cmb.Items.AddRange(_ArrModule.Select((a) => (object)a).ToArray());
            cmb.SelectedIndex = 0;
            // Unlike the other combo boxes, this one keeps the default editable drop-down style,
            // so text can be typed, with ExComboBox.CheckInput.Numeric passed as its input check.
            cmb.CheckBanWord = ExComboBox.CheckInput.Numeric;
            cmb.Visible = false;
            return cmb;
        }

        public ExComboBox cmbKouhou()
        {
            ExComboBox cmb = new ExComboBox();
            foreach (var kouhou in (Bukken.Kouhou[])Enum.GetValues(typeof(Bukken.Kouhou)))
            {
                var label = LabelAttribute.GetLabel(kouhou);
                if (!string.IsNullOrEmpty(label))
                {
                    cmb.Items.Add(label);
                }
            }
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.SelectedIndex = 0;
            cmb.Visible = false;
            return cmb;
        }
        public ExComboBox cmbMaster()
        {
            ExComboBox cmb = new ExComboBox();
            // A new combo box has no items, so this sets -1, meaning nothing is selected.
            cmb.SelectedIndex = cmb.Items.Count > 0 ? 0 : -1;
            cmb.Visible = false;
            return cmb;
        }

        public void SetcmbMaster(string[] master)
        {
            // Works only after InitSS2 has added the master entry with its combo box; if no entry
            // has that name, nothing happens. Items are appended, so a second call adds the array
            // again.
            var dataFirst = SPXData.Where((a) => a.Name.Equals(_ProjectMaster, StringComparison.CurrentCulture)).FirstOrDefault();
            if (!string.IsNullOrEmpty(dataFirst.Name))
            {
                int indexOf = SPXData.IndexOf(dataFirst);
                var data = SPXData[indexOf];
                ExComboBox cmb = (ExComboBox)data.CtrValue;
                cmb.Items.AddRange(master);
                data.CtrValue = cmb;
                SPXData[indexOf] = data;
            }
        }

        /// <summary>
        /// 新規spxの作成
        /// </summary>
        public void NewSPX()
        {
            Init();
        }

        /// <summary>
        /// spxファイルの読み込み
        /// </summary>
        /// <param name="file"></param>
        public void ReadSpx(string file)
        {
            // ExResources.UseEncoding is used here and in SaveSpx, so a file is read back with the
            // same encoding it was written in.
            using (StreamReader sr = new StreamReader(file, ExResources.UseEncoding))
            {
                while (sr.Peek() > -1)
                {
                    // Splits on every tab: the first field is the name, the second is the value,
                    // and any further fields are dropped. A line with no tab gives an empty value.
                    string[] value = sr.ReadLine().Split('\t');
                    // Existing data is not cleared first, so reading merges into whatever the Init
                    // methods added. A matching name keeps its controls and takes the file's
                    // value, and a later duplicate line in the file overwrites an earlier one.
                    AddData(value[0], (value.Length > 1) ? value[1] : string.Empty);
                }
            }
        }
        /// <summary>
        /// spxファイルの読み込み
        /// </summary>
        public void ReadSpx()
        {
            // Uses SPXFile, which has to be set before this call.
            ReadSpx(SPXFile);
        }


        /// <summary>
        /// spxファイルの保存
        /// </summary>
        /// <param name="file"></param>
        public void SaveSpx(string file)
        {
            // Creates the target folder, including any missing parents, before writing.
            if (!Directory.Exists(Path.GetDirectoryName(file)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
            }
            // append is false, so an existing file is replaced rather than extended.
            using (StreamWriter sw = new StreamWriter(file, false, ExResources.UseEncoding))
            {
                for (int i = 0; i < this.SPXData.Count; i++)
                {
                    // Writes every element in list order, including entries from Init methods that
                    // still have empty values.
                    sw.WriteLine(SPXData[i].GetString());
                }
            }
        }
        /// <summary>
        /// spxファイルの保存
        /// </summary>
        public void SaveSpx()
        {
            SaveSpx(SPXFile);
        }
        /// <summary>
        /// Listへ対象endNameを持っていたら更新、無かったら追加
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void AddData(string name, string value = "")
        {
            // On a struct list, FirstOrDefault returns a default element with a null Name when
            // nothing matches, which is why the check below tests Name rather than null. The name
            // comparison uses the current culture and is case-sensitive.
            var dataFirst = SPXData.Where((a) => a.Name.Equals(name, StringComparison.CurrentCulture)).FirstOrDefault();
            if (!string.IsNullOrEmpty(dataFirst.Name))
            {
                // IndexOf compares whole struct values; the first element matching by name is also
                // the first equal one, so this gives its position.
                int indexOf = SPXData.IndexOf(dataFirst);
                var data = SPXData[indexOf];
                data.Value = value;
                // Storing the edited copy back is what updates the list; only Value changes, and
                // the existing controls stay.
                SPXData[indexOf] = data;
            }
            else
            {
                // New names get a hidden, disabled text box and no value control.
                SPXData.Add(new SPXElement(name, value, NotInput()));
            }
        }
        /// <summary>
        /// Listへ対象endNameを持っていたら返す
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetData(string name)
        {
            string ret = string.Empty;
            var dataFirst = SPXData.Where((a) => a.Name.Equals(name, StringComparison.CurrentCulture)).FirstOrDefault();
            // A missing name gives an empty string, the same result as a present name whose value
            // is empty.
            if (!string.IsNullOrEmpty(dataFirst.Name))
            {
                ret = dataFirst.Value;
            }
            return ret;
        }
        /// <summary>
        /// 対象項目を入力不可にする
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public void DisableData(string name)
        {
            var dataFirst = SPXData.Where((a) => a.Name.Equals(name, StringComparison.CurrentCulture)).FirstOrDefault();
            if (!string.IsNullOrEmpty(dataFirst.Name))
            {
                int indexOf = SPXData.IndexOf(dataFirst);
                var data = SPXData[indexOf];
                // Exact type match: a subclass of ExComboBox or a text box in CtrValue stays
                // enabled, and CtrName is never touched.
                if (data.CtrValue != null && data.CtrValue.GetType() == typeof(ExComboBox))
                {
                    (data.CtrValue as ExComboBox).Enabled = false;
                }
                SPXData[indexOf] = data;
            }
        }

        /// <summary>
        /// 削除できるコントロールかチェックする(最低限必要な項目以外のみ削除する) setspxで使用
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsDeleteCheck(string name)
        {
            bool ret = false;
            // Keeps the seven core entries (version, plan name and the area figures) and allows
            // deleting every other name; for example, the customer name entry returns true.
            switch (name)
            {
                case _Version:
                case _PlanName:
                case _SiteArea:
                case _BuildConverage:
                case _FloorAreaRaito:
                case _ConstructionArea:
                case _FloorArea: ret = false; break;
                default: ret = true; break;
            }
            return ret;
        }

        /// <summary>
        /// 表示するコントロールかチェックする setspxで使用
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsVisibleCheck(string name)
        {
            bool ret = false;
            switch (name)
            {
                // Version and the GALTENIX settings block are never shown; every other name is shown.
                case _Version:
                case _ALTASET: ret = false; break;
                default: ret = true; break;
            }
            return ret;
        }
    }
}
