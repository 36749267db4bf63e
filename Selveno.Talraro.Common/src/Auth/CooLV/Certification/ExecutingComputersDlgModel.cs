/*
 * Builds the data shown by a dialog listing the computers that currently hold licenses for a login
 * ID. The constructor stores the window and certification object, then initialize asks the
 * certification object for the licensing computers. It fills the message text, the numbered
 * computer list and the license counts, and raises change notifications. If the remaining count
 * ends up zero, the constructor closes the window straight away.
 */
using Selveno.Talraro.Common.GALTENIX;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Selveno.Talraro.Common.Auth.CooLV.Certification
{
    /// <summary>
    /// 実行中コンピュータリストダイアログのModel
    /// </summary>
    class ExecutingComputersDlgModel : INotifyPropertyChanged
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cert">わかちゃん認証インスタンス</param>
        /// <param name="result">Webサービス結果</param>
        /// <param name="window">当ダイアログのインスタンス</param>
        public ExecutingComputersDlgModel(Certification cert, CertificationService.ServiceResult result, Window window)
        {
            // The window and certification object must be stored before initialize and Close run,
            // because both methods read these fields.
            _window = window;
            _certification = cert;
            initialize(result);
            //プロパティの埋め込みがうまく行かず、ライセンス使用数最大で表示要素なしの場合はダイアログを閉じてしまう
            if(_UsedLicense == 0)
            {
                // _UsedLicense stays at its default of 0 when initialize skips the counting block,
                // so a null reply, a zero license count or a system error also closes the dialog.
                Close();
            }
        }

        /// <summary>
        /// INotifyPropertyChanged implements
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// INotifyPropertyChangedの実処理関数
        /// </summary>
        /// <param name="info">変更があったプロパティ名</param>
        protected void NotifyPropertyChanged(string info)
        {
            // The event is null when no handler is attached, so the notification is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
            return;
        }

        /// <summary>
        /// ダイアログタイトル
        /// </summary>
        public string Title { get { return "実行中コンピュータリスト"; } }
        /// <summary>
        /// ダイアログメッセージ内容
        /// </summary>
        public String MessageContext { get; private set; }
        /// <summary>
        /// コンピュータ(DispComputersオブジェクト)を保持するリスト
        /// </summary>
        public ObservableCollection<DispComputers> Computers { get; private set; }
        /// <summary>
        /// このModelに関連付けられたWindowクラスのインスタンス
        /// </summary>
        private Window _window { get; set; }
        /// <summary>
        /// わかちゃん認証クラスのインスタンス
        /// </summary>
        private Certification _certification { get; set; }
        /// <summary>
        /// 総ライセンス数
        /// </summary>
        private int _TotalLicense { get; set; }
        /// <summary>
        /// 利用可能ライセンス数
        /// </summary>
        private int _UsedLicense { get; set; }

        // 以下、実処理
        /// <summary>
        /// 各プロパティの初期化を行います。
        /// </summary>
        /// <param name="result"></param>
        internal void initialize(CertificationService.ServiceResult result)
        {
            // ダイアログ固有の情報を取得します
            MessageContext = "ライセンスが使用中マシン一覧";
            // Webサービスよりコンピュータリスト情報を取得
            Computers = new ObservableCollection<DispComputers>();

            // ログインIDが存在しない場合があるため、nullチェックを行う
            CertificationService.LicensingComputers rtnComputers = _certification.ExecutingComputers(result);
            // Counting and listing happen only for a non-null reply that reports at least one
            // license and no system error; otherwise MessageContext keeps the default text and
            // Computers stays empty.
            if (rtnComputers != null &&
                rtnComputers.licenseCount > 0 &&
                rtnComputers.result != CertificationService.ServiceResult.SytemError)
            {
                // ライセンス数と使用数の算出
                _TotalLicense = rtnComputers.licenseCount;
                // This holds the licenses left, not the licenses in use: with 5 licenses and 3
                // computers listed it becomes 2, and with no computer list it equals the license
                // count.
                _UsedLicense = rtnComputers.licenseCount - (rtnComputers.computers != null ? rtnComputers.computers.Count : 0);
                if (rtnComputers.result == CertificationService.ServiceResult.OK)
                {
                    // For the example above, the message reads "5 ライセンス中 2ライセンス".
                    MessageContext = string.Format("現在 以下のコンピュータが、ログインID[ {0} ]で{1}を実行中です。\r\n"
                        + "利用可能ライセンス数は {2}ライセンス中 {3}ライセンスです。", _certification.mSet.LoginID, CCadIni.ProductName, _TotalLicense, _UsedLicense);
                }
                else if(rtnComputers.result == CertificationService.ServiceResult.CanNotRegistration)
                {
                    // Any other result value leaves the default message in place.
                    MessageContext = string.Format("ログインID[ {0} ]は利用できません。", _certification.mSet.LoginID);
                }
                if (rtnComputers.computers != null)
                {
                    for (int i = 0; i < rtnComputers.computers.Count; i++)
                    {
                        // Display numbers start at 1, following the reply's list order.
                        Computers.Add(new DispComputers(i + 1, rtnComputers.computers[i]));
                    }
                }
            }
            // The private setters raise no notifications, so the bound view is told about both
            // properties here once they are filled.
            NotifyPropertyChanged("MessageContext");
            NotifyPropertyChanged("Computers");
        }//end initialize

        /// <summary>
        /// ダイアログを閉じるbtn用のCommand
        /// </summary>
        private ICommand _CloseCmd { get; set; }
        /// <summary>
        /// ダイアログを閉じます。
        /// </summary>
        private void Close()
        {
            // Closes the window that was passed to the constructor.
            _window.Close();
        }
    }
}
