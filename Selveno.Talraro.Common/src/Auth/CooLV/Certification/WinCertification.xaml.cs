/*
 * Modal WPF dialog for registering, releasing or viewing a machine's certification, with the mode
 * chosen by one of the static openers. The constructor fills the fields from a Certification
 * object and sets title, button text and editability per mode. The main button copies the fields
 * back into that object and, for registration or release, calls its web method. A non-OK result is
 * shown as a message and the dialog stays open, while success sets DialogResult to true and closes
 * it. The proxy section can be collapsed, and the check-box handlers enable or disable its inputs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Selveno.Talraro.Common.Auth.CooLV;
using Selveno.Talraro.Common.CertificationService;
using Microsoft.Win32;
using Selveno.Talraro.Common.Auth.CooLV.GUI;



namespace Selveno.Talraro.Common.Auth.CooLV.Certification
{
	/// <summary>
	/// F‚Ù›‰æ–Ê
	/// </summary>
	public partial class WinCertification : HelpBaseDialog
	{
		/// <summary>
		/// ƒwƒ‹ƒvƒL[ƒ[ƒh
		/// </summary>
		public override string keyword { get { return "WinCertification"; } }

		#region ‚±‚±‚Ü‚Å
		/// <summary>
		/// F‚Ù›‰æ—Ê‚Ì—˜—p–Ú“I
		/// </summary>
		internal enum Mode
		{
			/// <summary>
			/// “o˜^
			/// </summary>
			Registration,
			/// <summary>
			/// ‰ğœ
			/// </summary>
			Release,
			/// <summary>
			/// ‹N“®‘Oƒ`ƒFƒbƒN
			/// </summary>
			CheckBeforeStart,
			/// <summary>
			/// î•ñŽQÆ
			/// </summary>
			DisplayInfomation,
		}

		/// <summary>
		/// Fixed at construction; both the constructor's layout switch and btnRegistration_Click
		/// branch on it.
		/// </summary>
		private Mode m_mode;
		/// <summary>
		/// Shared with the caller: the dialog writes edited login and proxy values straight into
		/// this object, and they stay there even when the service call then fails.
		/// </summary>
		private Certification m_cert;

		private byte[] m_systemID = new byte[16];

		/// <summary>
		///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
		/// </summary>
		/// <param name="mode">F‚Ù›—p–Ú“I</param>
		/// <param name="cert">Cert‚Ìˆ—Ø‚é…”?</param>
		internal WinCertification(Mode mode, Certification cert)
		{
			try
			{
				this.InitializeComponent();
				m_mode = mode;
				m_cert = cert;

				txtSystemId.Text = "";
				txtSystemId.Text = m_cert.mSet.SystemID;
				txtLoginId.Text = m_cert.mSet.LoginID;
				// An empty in-memory login ID falls back to the one saved in the separate ID file
				// by CertSet.SaveXMLEncrypt.
				if (string.IsNullOrEmpty(txtLoginId.Text))
				{
					txtLoginId.Text = m_cert.mSet.GetRegistLoginID();
				}
				txtPassword.Password = m_cert.mSet.Password;
				chkUseWebProxy.IsChecked = m_cert.useWebProxy;
				txtWebProxyAddress.Text = m_cert.webProxyAddress;
				txtWebProxyPort.Text = m_cert.webProxyPort;
				txtWebProxyUserName.Text = m_cert.webProxyUserName;
				txtWebProxyPassword.Password = m_cert.webProxyPassword;
				// The proxy area starts expanded, which also sets the toggle button text that
				// btnExpandProxyErea_Click later tests.
				this.isExpandProxyErea(true);

				// ‚±‚Ì‰æ–Ê‚ÅŽw’è‚·‚éƒVƒXƒeƒ€‚ÍAŒ»İ‚Ìƒ}ƒVƒ“‚©
				txtSystemId.IsReadOnly = true;

				// Registration makes login and password editable, while Release and
				// DisplayInfomation lock them. CheckBeforeStart sets only the title and leaves the
				// controls and button text as declared in the markup.
				switch (m_mode)
				{
				    case Mode.Registration:
				        this.Title = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_TITLE_REGISTRATION;
				        btnRegistration.Content = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_BOTTON_REGISTRATION;

				        txtLoginId.IsReadOnly = false;
				        txtPassword.IsEnabled = true;
						break;
				    case Mode.Release:
				        this.Title = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_TITLE_RELEASE;
				        btnRegistration.Content = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_BOTTON_RELEASE;
				        txtLoginId.IsReadOnly = true;
				        txtPassword.IsEnabled = false;
				        break;
				    case Mode.DisplayInfomation:
				        this.Title = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_TITLE_INFOMATION;
				        btnRegistration.Content = Selveno.Talraro.Common.Properties.Resources.OK;
				        txtLoginId.IsReadOnly = true;
				        txtPassword.IsEnabled = false;
				        break;
				    case Mode.CheckBeforeStart:
				        this.Title = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_TITLE_CHECK;
				        break;
				    default:
				        break;
				}

			    this.btnRegistration.Click += new RoutedEventHandler(this.btnRegistration_Click);
			    this.btnCancel.Click += new RoutedEventHandler(this.btnCancel_Click);
				// The help button is hidden in every mode, although keyword still names a help
				// topic.
				this.btnHelp.Visibility = Visibility.Hidden;			//(0002970)coolvF¤tp—p‚É§Œä‚³‚ê‚½‰æ–Ê
			}
			catch (System.Exception ex)
			{
				// A failure during setup shows only the exception's Source, and construction still
				// completes with whatever had been set up so far.
				System.Windows.MessageBox.Show(ex.Source);
			}
		}

        /// <summary>
        /// Window‚ª“Ç‚İ‚Ü‚ê‚½Žž‚É”­¶
        /// </summary>
        /// <param name="sender">
        /// ObjectŒ^
        /// </param>
        /// <param name="e">
        /// RoutedEventArgs‚ÉŠî‚Ã‚¢‚½‰æ–Ê‚Ìî•ñ
        ///	ˆê—p
        /// </param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
		{
		}

        #region ‰æ–ÊŽÀ‘•@‚ÆBBBrEŽ¿


        /// <summary>
        /// “o˜^ƒ{ƒ^ƒ“‚ØÂ‘÷
        /// </summary>
        /// <param name="sender">
        /// ObjectŒ^
        /// </param>
        /// <param name="e">
        /// RoutedEventArgs‚ÉŠî‚Ã‚¢‚½‰æ–Ê‚Ìî•ñ
        ///	ˆê—p
        /// </param>
        private void btnRegistration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts as SytemError, so a mode with no case here, CheckBeforeStart included,
                // never reaches the success branch and the dialog stays open.
                ServiceResult ret = ServiceResult.SytemError;
                switch (m_mode)
                {
                    case Mode.Registration:
                        ret = this.Registration();
                        break;
                    case Mode.Release:
                        // Choosing Cancel in the confirmation returns before anything is copied or
                        // sent.
                        if (MessageBoxResult.Cancel == MessageBox.Show(this,
                                                                       Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_MSG_RELEASECONFIRMATION,
                                                                       Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_TITLE_RELEASE,
                                                                       MessageBoxButton.OKCancel,
                                                                       MessageBoxImage.Question))
                        {
                            return;
                        }

                        ret = this.Release();
                        break;
                    // Information mode makes no service call: it only copies the edited values
                    // back onto m_cert and counts as success.
                    case Mode.DisplayInfomation:
                        // mRev.04d : ƒƒOƒCƒ“Š‹‘Ì
                        m_cert.mSet.LoginID = txtLoginId.Text;
                        m_cert.mSet.Password = txtPassword.Password;
                        // An indeterminate (null) check box state counts as not using the proxy;
                        // Registration and Release read it the same way.
                        m_cert.useWebProxy = chkUseWebProxy.IsChecked.HasValue ? chkUseWebProxy.IsChecked.Value : false;
                        m_cert.webProxyAddress = txtWebProxyAddress.Text;
                        m_cert.webProxyPort = txtWebProxyPort.Text;
                        m_cert.webProxyUserName = txtWebProxyUserName.Text;
                        m_cert.webProxyPassword = txtWebProxyPassword.Password;

                        ret = ServiceResult.OK;
                        break;
					default:
						break;
                }

                // Failures were already reported inside Registration or Release, so only success
                // is handled here; DialogResult true is what the static openers pass back.
                if (ret == ServiceResult.OK)
                {
					this.DialogResult = true;
					this.Close();

                }
            }
            catch (Exception ex)
            {
                // Shows the exception's message, or its inner exception's message, in a box with
                // the dialog title as caption.
                this.ShowMessage(ex, Title);
            }
        }

        /// <summary>
        /// â–°·‘°‚Ìchecked‚ğ•ÏX‚µ‚½‚Æ‚«‚É’Ê‚é‚Æ‚±‚ë
        /// </summary>
        /// <param name="sender">àËŒ^</param>
        /// <param name="e">e</param>
        private void chkUseWebProxy_Checked(object sender, RoutedEventArgs e)
        {
            this.isEnableUseWebProxy(true);
        }

        /// <summary>
        /// â–°·‘°‚Ìchecked‚ğanchecked‚É•ÏX‚µ‚½‚Æ‚«‚É’Ê‚é‚Æ‚±‚ë
        /// </summary>
        /// <param name="sender">àËŒ^</param>
        /// <param name="e">e</param>
        private void chkUseWebProxy_Unchecked(object sender, RoutedEventArgs e)
        {
            this.isEnableUseWebProxy(false);
        }

        /// <summary>
        /// ’†midBUTTONƒNƒŠƒbƒN
        /// </summary>
        /// <param name="sender">ŠpŠ‡Œ^</param>
        /// <param name="e">ŠpŠ‡Œ^</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// WebProxyˆÚsƒ{ƒ^ƒ“ƒNƒŠƒbƒN
        /// </summary>
        /// <param name="sender">àËŒ^</param>
        /// <param name="e">àËŒ^</param>
        private void btnExpandProxyErea_Click(object sender, RoutedEventArgs e)
        {
            // The button's own text is the expanded or collapsed state: "―" means expanded, so a
            // click collapses; any other text expands.
            if (this.btnExpandProxyErea.Content.ToString() == "―")
            {
                this.isExpandProxyErea(false);
            }
            else
            {
                this.isExpandProxyErea(true);
            }
        }

        /// <summary>
        /// F‚Ù›—v‹“o˜^‚ğs‚¤
        /// </summary>
        /// <param name="isWaitCursor">‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹‚ğ’ñ‹Ÿ¤true</param>
        /// <returns>•ÔM‚·‚éƒT[ƒrƒXŒÄo‚µ‚Ê‚è‚Ì”Œ‹‰Ê</returns>
        /// <remarks>
        /// ‚±‚Ìˆ—’†‚ÍA‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹‚ğ•\¦‚·‚é
        /// </remarks>
        private ServiceResult Registration(Boolean isWaitCursor = true)
        {
            // Stays SytemError when an exception is thrown, so the caller treats a crash like a
            // failed call. The finally block resets the cursor to null even when isWaitCursor was
            // false.
            ServiceResult ret = ServiceResult.SytemError;
            try
            {
                // ‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹
                if (isWaitCursor == true)
                {
                    this.Cursor = Cursors.Wait;
                }

                // F‚Ù›—‚Ìƒƒ“ƒoƒXƒgƒbƒNŠÖ˜A
                m_cert.mSet.LoginID = txtLoginId.Text;
                // These writes happen before Registration_Web is called and remain on m_cert
                // whatever it returns.
                m_cert.mSet.Password = txtPassword.Password;
                m_cert.useWebProxy = chkUseWebProxy.IsChecked.HasValue ? chkUseWebProxy.IsChecked.Value : false;
                m_cert.webProxyAddress = txtWebProxyAddress.Text;
                m_cert.webProxyPort = txtWebProxyPort.Text;
                m_cert.webProxyUserName = txtWebProxyUserName.Text;
                m_cert.webProxyPassword = txtWebProxyPassword.Password;

                // ƒT[ƒrƒX‚ğƒRƒ‹‚µ‚½”Œ‹‰Ê‚ğ\‘¢‘Ì‚Ì’lŒn‚Ì•Ï”ret‚É“ü‚ê‚é
                ret = m_cert.Registration_Web();

                // Error codes go to ShowMessage(ServiceResult), and the dialog is left open for
                // another try.
                if (ret != ServiceResult.OK)
                {
                    this.ShowMessage(ret, Title);
                }
            }
            catch (Exception ex)
            {
                // An exception yields two boxes: first the exception's Source, then the connection
                // error text formatted with the dialog title.
                MessageBox.Show(ex.Source);
                MessageBox.Show(this, String.Format(Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_WEBNONCONNECTION, this.Title), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // ‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹‰ğœ
                this.Cursor = null;
            }

            return ret;
        }

        /// <summary>
        /// F‚Ù›‰ğœ—v‹‚ğs‚¤
        /// </summary>
        /// <param name="isWaitCursor">‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹‚ğ’ñ‹Ÿ¤true</param>
        /// <returns>
        /// •ÔM‚·‚éƒT[ƒrƒXŒÄo‚µ‚Ê‚è‚Ì”Œ‹‰Ê
        /// </returns>
        /// <remarks>
        /// ‚±‚Ìˆ—’†‚ÍA‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹‚ğ•\¦‚·‚é
        /// </remarks>
        internal ServiceResult Release(Boolean isWaitCursor = true)
        {
            // Follows the same steps as Registration but calls Release_Web, and its
            // connection-error box is owned differently.
            ServiceResult ret = ServiceResult.SytemError;
            try
            {
                // ‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹
                if (isWaitCursor == true)
                {
                    this.Cursor = Cursors.Wait;
                }

                // F‚Ù›‰ğœ‚Ìƒƒ“ƒoƒXƒgƒbƒNŠÖ˜A
                m_cert.mSet.LoginID = txtLoginId.Text;
                m_cert.mSet.Password = txtPassword.Password;
                m_cert.useWebProxy = chkUseWebProxy.IsChecked.HasValue ? chkUseWebProxy.IsChecked.Value : false;
                m_cert.webProxyAddress = txtWebProxyAddress.Text;
                m_cert.webProxyPort = txtWebProxyPort.Text;
                m_cert.webProxyUserName = txtWebProxyUserName.Text;
                m_cert.webProxyPassword = txtWebProxyPassword.Password;

                ret = m_cert.Release_Web();

                if (ret != ServiceResult.OK)
                {
                    this.ShowMessage(ret, Title);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
                // This box is owned by the dialog's Owner, which the static openers never set,
                // unlike Registration's box, which is owned by the dialog itself.
                MessageBox.Show(this.Owner, String.Format(Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_WEBNONCONNECTION, this.Title), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // ‘Ò‚¿ó‹µƒJ[ƒ\ƒ‹‰ğœ
                this.Cursor = null;
            }

            return ret;
        }
        #endregion

        #region ‚»‚Ì‘¼ƒƒ\ƒbƒh ‚“‡[U’Ê’m[UݽÄÞ¯[ƒݸ™½]

        /// <summary>
        /// ƒ†[ƒU’Ê’m‚ğs‚¤
        /// </summary>
        /// <param name="ret">•\¦—v‹Š®—¹ƒR[ƒh</param>
        /// <param name="caption">•\¦‚·‚éHWindow‚Ì–¼‘O</param>
        private void ShowMessage(ServiceResult ret, String caption = "")
        {
            string msg = "";
            MessageBoxImage icon = MessageBoxImage.Information;
            // Each listed error code maps to its own resource text with an Error icon. OK or any
            // unlisted code falls to default and would show an empty Information box; callers here
            // pass only non-OK results.
            switch (ret)
            {
                case ServiceResult.UsingByOtherSysId:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_USINGBYOTHERSYSID;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.DifferenceSysId:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_DIFFERENCESYSID;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.EndedMaintenance:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_ENDEDMAINTENANCE;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.CanNotLogin:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_CANNOTLOGIN;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.NothingInfoCustomerSystems:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_NOTHINGINFOCUSTOMERSYSTEMS;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.ExistsSysId:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_EXISTSSYSID;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.EndedTrial:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_ENDEDTRIAL;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.OverLicense:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_OVERLICENSE;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.CanNotRegistration:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_CANNOTREGISTRATION;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.NoRegistrationed:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_NOREGISTRATIONED;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.LoginInfoUpdateFaild:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_LOGININFOUPDATEFAILD;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.CheckOutTimeFaild:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_CHECKOUTTIMEFAILD;
                    icon = MessageBoxImage.Error;
                    break;
                case ServiceResult.SytemError:
                    msg = Selveno.Talraro.Common.Properties.Resources.CERTIFICATION_ERROR_SYTEMERROR;
                    icon = MessageBoxImage.Error;
                    break;
                default:
                    break;
            }

			// Owner stays null when the dialog is opened through the static openers, so the box is
			// then owned by this dialog.
			if (this.Owner == null)
			{
				MessageBox.Show(this, msg, caption, MessageBoxButton.OK, icon);
			}
			else
			{
				MessageBox.Show(this.Owner, msg, caption, MessageBoxButton.OK, icon);
			}
            // Returns focus to the dialog after the box is dismissed.
            this.Focus();
        }

        /// <summary>
        /// ƒ†[ƒU’Ê’m‚ğs‚¤
        /// </summary>
        /// <param name="ex">—áŠO</param>
        /// <param name="caption">•\¦‚·‚éHWindow‚Ì–¼‘O</param>
        private void ShowMessage(Exception ex, String caption = "")
        {
            String msg = "";
            // Only one level is unwrapped: the inner exception's message is used if present, and
            // any deeper nesting is ignored.
            if (ex.InnerException == null)
            {
                msg = ex.Message;
            }
            else
            {
                msg = ex.InnerException.Message;
            }
            // Shown without an owner window, unlike the ServiceResult overload.
            MessageBox.Show(msg, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// WebProxy‚ÌŒŸØ
        /// </summary>
        /// <param name="isEnable">true:Œ»—ˆˆê‚Í–³Œø‚Ì”»’è</param>
        private void isEnableUseWebProxy(Boolean isEnable)
        {
            // Inputs and their labels are toggled together, so the whole proxy block is enabled or
            // disabled as one.
            this.txtWebProxyAddress.IsEnabled = isEnable;
            this.txtWebProxyPassword.IsEnabled = isEnable;
            this.txtWebProxyPort.IsEnabled = isEnable;
            this.txtWebProxyUserName.IsEnabled = isEnable;

            this.lblWebProxyAddress.IsEnabled = isEnable;
            this.lblWebProxyPassword.IsEnabled = isEnable;
            this.lblWebProxyPort.IsEnabled = isEnable;
            this.lblWebProxyUserName.IsEnabled = isEnable;
        }

        /// <summary>
        /// ƒvƒƒLƒVİ’èŒOŒº
        /// </summary>
        /// <param name="isExpand">“WŠJƒtƒ‰ƒO</param>
        private void isExpandProxyErea(Boolean isExpand)
        {
            // The button text set here is the state that btnExpandProxyErea_Click reads back, so
            // the two strings must match there. Hidden keeps the grid's layout space while it is
            // invisible.
            if (isExpand == true)
            {
                this.btnExpandProxyErea.Content = "―";
                this.grdOption.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnExpandProxyErea.Content = "＋";
                this.grdOption.Visibility = Visibility.Hidden;
            }
        }

        #endregion

		#region internal[U•ÏX[U’Ç‰Á[Uݽ123]

        #region F‚Ù›‰æ–Ê ShowDialog
        /// <summary>
		/// F‚Ù›‰æ–Ê‚ğs‚¤
		/// </summary>
		/// <param name="cert">CertŒÄo˜H—â‚İ‚é‚â‚Âthisg‚¤‚Æ‚«‚ª‚Ù‚Æ‚ñ‚Ç‚Æv</param>
		/// <returns>True,False,Null</returns>
		internal static Nullable<Boolean> Registration(Certification cert)
		{
			// Opens the dialog in registration mode; the result is true only after
			// Registration_Web reported OK.
			WinCertification dlg = new WinCertification(Mode.Registration, cert);
			// With no Win32 owner to place it against, the dialog is centered on the screen.
			if (cert.IWOwner == null)
			{
				dlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			}
			dlg.ShowDialog(cert.IWOwner);
			// True only when the main button succeeded; closing through Cancel or the window frame
			// gives a value that is not true.
			return dlg.DialogResult;
		}

		/// <summary>
		/// F‚Ù›‰ğœ‰æ–Ê‚ğs‚¤
		/// </summary>
		/// <param name="cert">CertŒÄo˜H—â‚İ‚é‚â‚Âthisg‚¤‚Æ‚«‚ª‚·‚Åƒ¿‰ğœq</param>
		/// <returns>True,False,Null</returns>
		internal static Nullable<Boolean> Unregisterd(Certification cert)
		{
			// Same flow in Release mode, so true means the user confirmed and Release_Web reported
			// OK.
			WinCertification dlg = new WinCertification(Mode.Release, cert);
			if (cert.IWOwner == null)
			{
				dlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			}
			dlg.ShowDialog(cert.IWOwner);
			return dlg.DialogResult;
		}

		/// <summary>
		/// F‚Ù›î•ñ“Œ‰æ–Ê‚ğs‚¤
		/// </summary>
		/// <param name="cert">CertŒÄo˜H—â‚İ‚é‚â‚Âthisg‚¤‚Æ‚«‚ª‚·‚Åƒ¿‰ğœq</param>
		/// <returns>True,False,Null</returns>
		internal static Nullable<Boolean> Information(Certification cert)
		{
			// In Information mode, true means the edited values were copied onto cert; no service
			// call is made.
			WinCertification dlg = new WinCertification(Mode.DisplayInfomation, cert);
			if (cert.IWOwner == null)
			{
				dlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
			}
			dlg.ShowDialog(cert.IWOwner);
			return dlg.DialogResult;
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
				// Gives the WinForms owner's handle to the underlying Win32 window so the dialog
				// stays above it; with a null owner it opens unowned.
				var hwnd = new System.Windows.Interop.WindowInteropHelper(this);
				hwnd.Owner = owner.Handle;
			}
			// Calls the parameterless WPF ShowDialog, which blocks until the dialog closes.
			return this.ShowDialog();
		}
        #endregion

		#endregion

		#endregion
	}
}
