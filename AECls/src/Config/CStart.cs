/*
 * Reads OpenGL driver details and an executable path from an INI file into string properties, and
 * formats them as one line of text. Each INI key is the label that GetAttrLabel resolves for the
 * matching property, read from the OpenGL or EXEC section. LoadData fills the properties, either
 * from a given path or from the CStartIni location, and GetOpneGL then joins them.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Linq.Expressions;

using Selveno.Talraro.Common.WinAPI;
using Selveno.Talraro.Common.ExAttribute;

#region using
#endregion

namespace GALTENIX.Config
{
    public class CStart : CustomLabel
    {
        private const string SectionOpenGL = "OpenGL";
        private const string SectionExec = "EXEC";

        /// <summary>
        /// Empty strings rather than null, so calling GetOpneGL before any load yields each label
        /// with an empty value.
        /// </summary>
        public CStart()
            : base()
        {
            this.GL_VENDOR = string.Empty;
            this.GL_RENDERER = string.Empty;
            this.GL_VERSION = string.Empty;
            this.GL_SHADING_LANGUAGE_VERSION = string.Empty;

            this.ExecPath = string.Empty;
        }

        [LabelAttribute("GL_VENDOR")]
        public string GL_VENDOR { get; set; }
        /// <summary>
        /// Each *Label property resolves the label of its paired property through the lambda.
        /// LoadData uses it as the INI key, and GetOpneGL uses it as the printed name.
        /// </summary>
        public string GL_VENDORLabel { get { return base.GetAttrLabel<string>(() => this.GL_VENDOR); } }

        [LabelAttribute("GL_RENDERER")]
        public string GL_RENDERER { get; set; }
        public string GL_RENDERERLabel { get { return base.GetAttrLabel<string>(() => this.GL_RENDERER); } }

        [LabelAttribute("GL_VERSION")]
        public string GL_VERSION { get; set; }
        public string GL_VERSIONLabel { get { return base.GetAttrLabel<string>(() => this.GL_VERSION); } }

        [LabelAttribute("GL_SHADING_LANGUAGE_VERSION")]
        public string GL_SHADING_LANGUAGE_VERSION { get; set; }
        public string GL_SHADING_LANGUAGE_VERSIONLabel { get { return base.GetAttrLabel<string>(() => this.GL_SHADING_LANGUAGE_VERSION); } }

        [LabelAttribute("PATH")]
        public string ExecPath { get; set; }
        public string ExecPathLabel { get { return base.GetAttrLabel<string>(() => this.ExecPath); } }


        #region メソッド

        /// <summary>
        /// All five properties are overwritten by this call, whatever the file holds.
        /// </summary>
        public bool LoadData(string path)
        {
            bool bRet = false;

            this.GL_VENDOR = IniFile.GetString(CStart.SectionOpenGL, this.GL_VENDORLabel, path);
            this.GL_RENDERER = IniFile.GetString(CStart.SectionOpenGL, this.GL_RENDERERLabel, path);
            this.GL_VERSION = IniFile.GetString(CStart.SectionOpenGL, this.GL_VERSIONLabel, path);
            this.GL_SHADING_LANGUAGE_VERSION = IniFile.GetString(CStart.SectionOpenGL, this.GL_SHADING_LANGUAGE_VERSIONLabel, path);

            this.ExecPath = IniFile.GetString(CStart.SectionExec, this.ExecPathLabel, path);

            // True when at least one of the five values is non-empty. If all five are empty the
            // result is false.
            if (!string.IsNullOrEmpty(this.GL_VENDOR) || !string.IsNullOrEmpty(this.GL_RENDERER) || !string.IsNullOrEmpty(this.GL_VERSION)
                || !string.IsNullOrEmpty(this.GL_SHADING_LANGUAGE_VERSION) || !string.IsNullOrEmpty(this.ExecPath))
            {
                bRet = true;
            }

            return bRet;
        }
        public bool LoadData()
        {
            return this.LoadData(GALTENIXPath.CStartIni.FullName);
        }

        /// <summary>
        /// Entries are label=value pairs joined by commas. The four OpenGL values come first and
        /// the path last, with no trailing comma.
        /// </summary>
        public string GetOpneGL()
        {
            string str = string.Empty;

            str += this.GL_VENDORLabel + "=" + this.GL_VENDOR + ",";
            str += this.GL_RENDERERLabel + "=" + this.GL_RENDERER + ",";
            str += this.GL_VERSIONLabel + "=" + this.GL_VERSION + ",";
            str += this.GL_SHADING_LANGUAGE_VERSIONLabel + "=" + this.GL_SHADING_LANGUAGE_VERSION + ",";
            str += this.ExecPathLabel + "=" + this.ExecPath;

            return str;
        }

        #endregion


    }
}
