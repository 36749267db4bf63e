using System.Windows;

namespace Selveno.Talraro.Common.Auth.CooLV.GUI
{
    /// <summary>
    /// ヘルプキーワードを持つダイアログの基底 (WPF)
    /// </summary>
    public class HelpBaseDialog : Window, IRookHelp
    {
        /// <summary>
        /// ヘルプキーワード（派生ダイアログが返す）
        /// </summary>
        public virtual string keyword { get { return string.Empty; } }
    }
}
