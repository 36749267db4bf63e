using System;
using System.IO;

namespace Selveno.Talraro.Common.SS2
{
    public class RegSet
    {
        /// <summary>
        /// Registry
        /// </summary>
        private const string GetEnvironment = @"Software\CyneNex\ZEBRA";

        #region REGISTRY KEY
        /// <summary>
        /// KEY
        /// </summary>
        public const string ENVIRONMENT = "ENVIRONMENT";

        /// <summary>
        /// Project Name
        /// </summary>
        public const string PRJNAME = "PRJNAME";

        /// <summary>
        /// Project Kouhou
        /// </summary>
        public const string KOUHOU = "KOUHOU";

        /// <summary>
        /// Project Module
        /// </summary>
        public const string MODULE = "MODULE";

        /// <summary>
        /// Project Path
        /// </summary>
        public const string PRJPATH = "PRJPATH";

        /// <summary>
        /// New Project Type
        /// </summary>
        public const string PRJTYPE = "PRJTYPE";

        /// <summary>
        /// Project Designer
        /// </summary>
        public const string PRJDESIGNER = "PRJDESIGNER";

        /// <summary>
        /// Project Comment
        /// </summary>
        public const string PRJCOMMENT = "PRJCOMMENT";

        /// <summary>
        /// Project Comment2
        /// </summary>
        public const string PRJCOMMENT2 = "PRJCOMMENT2";

        /// <summary>
        /// Project Comment3
        /// </summary>
        public const string PRJCOMMENT3 = "PRJCOMMENT3";

        /// <summary>
        /// Project Comment4
        /// </summary>
        public const string PRJCOMMENT4 = "PRJCOMMENT4";

        /// <summary>
        /// Project CreateDate
        /// </summary>
        public const string PRJCREATEDATE = "PRJCREATEDATE";

        /// <summary>
        /// 现场管理标示 BukkenKanri=GALTENIX
        /// </summary>
        public const string BUKKENKANRI = "BukkenKanri";

        /// <summary>
        /// 现场APIパラメーター設定
        /// </summary>
        public const string MGRParam = "KICK_ZUMEN";

        /// <summary>
        /// 现场管理标示 BukkenKanri=GALTENIX
        /// </summary>
        public const string KanriKey = "GALTENIX";

        /// <summary>
        /// SensorData Path
        /// </summary>
        public const string ROOTPATH = "ROOTPATH";
        #endregion
        /// <summary>
        /// New封装
        /// </summary>
        public RegSet()
        { }
        /// <summary>
        /// Return the value of the desired registry.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="subkey">subkey</param>
        /// <returns>json string</returns>
        private string GetCURegValue(string key, string subkey)
        {
            string non_data = null;

            Microsoft.Win32.RegistryKey setKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key);
            if (setKey != null)
            {
                non_data = (string)setKey.GetValue(subkey);
            }

            return non_data;
        }

        /// <summary>
        /// Retrieve the desired registry value and return it in DWORD Format.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="subkey">subkey</param>
        /// <returns>数字</returns>
        private int GetCURegDWORD(string key, string subkey)
        {
            int non_data = 0;

            Microsoft.Win32.RegistryKey setKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key);
            if (setKey != null)
            {
                non_data = (int)setKey.GetValue(subkey, 0); ;
            }

            return non_data;
        }

        /// <summary>
        /// Save the desired registry value and return it in DWORD Format.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="subkey">subkey</param>
        /// <param name="value">regist数据</param>
        /// <param name="kind">regist数据格式</param>
        private void SetCURegValue(string key, string subkey, string value,
            Microsoft.Win32.RegistryValueKind kind = Microsoft.Win32.RegistryValueKind.String)
        {
            Microsoft.Win32.RegistryKey setKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key);
            setKey.SetValue(subkey, value, kind);
            setKey.Close();
        }


        /// <summary>
        /// Save the desired registry value and return it in DWORD Format.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="subkey">subkey</param>
        /// <param name="value">regist数据</param>
        /// <param name="kind">regist数据格式</param>
        private void SetCURegDWORD(string key, string subkey, int value,
            Microsoft.Win32.RegistryValueKind kind = Microsoft.Win32.RegistryValueKind.DWord)
        {
            Microsoft.Win32.RegistryKey setKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key);
            setKey.SetValue(subkey, value, kind);
            setKey.Close();
        }

        /// <summary>Environment KEY</summary>
        private string GetEnvKey { get { return Path.Combine(GetEnvironment, ENVIRONMENT); } }

        /// <summary>Project path</summary>
        public string ProjectPath
        {
            get { return GetCURegValue(GetEnvKey, PRJPATH); }
            set { SetCURegValue(GetEnvKey, PRJPATH, value); }
        }

        /// <summary>Project名</summary>
        public string ProjectName
        {
            get { return GetCURegValue(GetEnvKey, PRJNAME); }
            set { SetCURegValue(GetEnvKey, PRJNAME, value); }
        }

        /// <summary>
        /// 模块 <see cref="Selveno.Talraro.Common.SS2.ZKi.Module"/>
        /// </summary>
        public int Module
        {
            get { return GetCURegDWORD(GetEnvKey, MODULE); }
            set { SetCURegDWORD(GetEnvKey, MODULE, value); }
        }

        /// <summary>Project类型</summary>
        public string ProjectType
        {
            get { return GetCURegValue(GetEnvKey, PRJTYPE); }
            set { SetCURegValue(GetEnvKey, PRJTYPE, value); }
        }

        /// <summary>Project Designer</summary>
        public string ProjectDesigner
        {
            get { return GetCURegValue(GetEnvKey, PRJDESIGNER); }
            set { SetCURegValue(GetEnvKey, PRJDESIGNER, value); }
        }

        /// <summary>Project Comment</summary>
        public string ProjectComment
        {
            get { return GetCURegValue(GetEnvKey, PRJCOMMENT); }
            set { SetCURegValue(GetEnvKey, PRJCOMMENT, value); }
        }

        /// <summary>Project Comment2</summary>
        public string ProjectComment2
        {
            get { return GetCURegValue(GetEnvKey, PRJCOMMENT2); }
            set { SetCURegValue(GetEnvKey, PRJCOMMENT2, value); }
        }

        /// <summary>Project Comment3</summary>
        public string ProjectComment3
        {
            get { return GetCURegValue(GetEnvKey, PRJCOMMENT3); }
            set { SetCURegValue(GetEnvKey, PRJCOMMENT3, value); }
        }

        /// <summary>Project Comment4</summary>
        public string ProjectComment4
        {
            get { return GetCURegValue(GetEnvKey, PRJCOMMENT4); }
            set { SetCURegValue(GetEnvKey, PRJCOMMENT4, value); }
        }

        /// <summary>Project Kouhou 仕様 普請実施中は使用不可</summary>
        public int ProjectKouhou
        {
            get { return GetCURegDWORD(GetEnvKey, KOUHOU); }
            set { SetCURegDWORD(GetEnvKey, KOUHOU, value); }
        }

        /// <summary>Project CreateDate</summary>
        public string ProjectCreateDate
        {
            get { return GetCURegValue(GetEnvKey, PRJCREATEDATE); }
            set { SetCURegValue(GetEnvKey, PRJCREATEDATE, value); }
        }

        /// <summary>
        /// 现场管理标示 GALTENIX
        /// </summary>
        public string ProjectBukkenkanri
        {
            get
            {
                return GetCURegValue(GetEnvKey, BUKKENKANRI);
            }
            set
            {
                SetCURegValue(GetEnvKey, BUKKENKANRI, KanriKey);
            }
        }

        /// <summary>
        /// 3次元図面オプション パラメーター
        /// </summary>
        public string ZumenMGRParam
        {
            get
            {
                string ret = string.Empty;
                if (GetCURegDWORD(GetEnvKey, MGRParam) == 2)
                {
                    ret = "heimens1";
                }
                else
                {
                    ret = "heimen1";
                }

                return ret;
            }
        }

        /// <summary>SensorData</summary>
        public string RootPath
        {
            get { return GetCURegValue(GetEnvKey, ROOTPATH); }
        }
    }
}
