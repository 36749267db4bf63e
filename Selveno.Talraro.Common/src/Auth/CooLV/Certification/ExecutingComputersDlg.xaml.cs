/*
 * Shows a modal list of computers built from a certification object and a service result, moving
 * onto the WPF dispatcher thread when called from another thread. The static entry stores the
 * result in a shared field, and the view model is built from that field. The dialog opens only
 * when the model lists at least one computer. DispComputers pairs an index with a computer name
 * for display.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Selveno.Talraro.Common.Auth.CooLV;
using Selveno.Talraro.Common.CertificationService;

namespace Selveno.Talraro.Common.Auth.CooLV.Certification
{
	/// <summary>
	/// ExecutingComputerDlg.xaml の相互作用ロジック
	/// </summary>
	public partial class ExecutingComputersDlg : Window
	{
		static ServiceResult serviceResult;
		internal static void ShowExecutingComputerDlg(Certification cert, ServiceResult result, Window window = null)
		{
			serviceResult = result;
			// On the UI thread the dialog is shown directly; otherwise Invoke blocks the caller
			// until the modal dialog has been shown and closed.
			if (Application.Current.Dispatcher.CheckAccess())
			{
				_ShowExecutingComputersDlg(cert, result, window);
				return;
			}
			Application.Current.Dispatcher.Invoke(() =>
			{
				_ShowExecutingComputersDlg(cert,result, window);
			});
		}
		private static void _ShowExecutingComputersDlg(Certification cert, ServiceResult serviceresult, Window window = null)
		{
			var dlg = new ExecutingComputersDlg();
			//exe完全透過限制設計图0002970
			if (cert.IWOwner == null)
			{
				dlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			}
			dlg.Owner = window;
			dlg.DataContext = new ExecutingComputersDlgModel(cert, serviceResult,dlg);
			// When the model has no computers, the dialog is created but never shown.
			if (((ExecutingComputersDlgModel)dlg.DataContext).Computers.Count > 0)
			{
				dlg.ShowDialog(cert.IWOwner);
			}
		}

		public ExecutingComputersDlg()
		{
			InitializeComponent();
			m_btnClose.Click += new RoutedEventHandler(this.OnClose_Click);
		}
		
		private void OnClose_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 意図することろのwindowはShowDialog用関数、windowはShowDialog用す｢も
		/// </summary>
		/// <param name="owner">表示するウィンドポインタ（任意）</param>.
		/// <returns>DialogResult True,False.</returns>
		public Boolean? ShowDialog(System.Windows.Forms.IWin32Window owner)
		{
			if (owner != null)
			{
				// Sets the Win32 owner handle so that a WinForms window can own this WPF dialog.
				var hwnd = new System.Windows.Interop.WindowInteropHelper(this);
				hwnd.Owner = owner.Handle;
			}
			return this.ShowDialog();
		}
	}

	internal class DispComputers
	{
		internal DispComputers(int index,string computerName)
		{
			this.Index = index;
			this.ComputerName = computerName;
		}

		public int Index
		{
			get;
			private set;
		}
		public string ComputerName
		{
			get;
			private set;
		}
	}
}
