/*
 * Runs the store login screen, which offers two modes: ID and password, or a mobile number plus a
 * code sent to it. Either path ends in doLogin, which saves the returned token and member data
 * through Preference, then walks the user through the agreement, shop selection and, if needed,
 * password and shop change dialogs before opening Main modally. Main's Logouted, ShopChanged and
 * MainClosed events all lead back to this form, which tracks the open Main in _main. Login_Shown
 * skips the login steps when a stored access token exists, and _expired_at drives the code
 * countdown.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework;
using Newtonsoft.Json;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using log4net;
using Newtonsoft.Json.Linq;
using System.Collections;

namespace ZalreVex.Views
{
	public partial class Login : MetroFramework.Forms.MetroForm
	{
		/// <summary>
		/// Only caught exceptions are logged here, and only their stack traces.
		/// </summary>
		private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Holds the Main window being shown modally, or null. Each site that opens Main assigns it
		/// in a using block, so that block disposes it once ShowDialog returns; Main_Logouted,
		/// ShopChanged and Main_Closed also clear it.
		/// </summary>
		private Main _main;
		/// <summary>
		/// Expiry time of the last code sent, parsed from the send response; expired_Tick counts
		/// down against it using the local clock.
		/// </summary>
		private DateTime _expired_at;

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// ORs one flag into the extended window style that the base form supplies, so the
				// styles the base sets are kept.
				cp.ExStyle |= 0x02000000;
				return cp;
			}
		}

		public Login()
		{
			InitializeComponent();
			// Both panels change visibility and row heights at runtime, so they are double
			// buffered.
			Util.SetDoubleBuffered(tlp_phoneLogin);
			Util.SetDoubleBuffered(tlp_idLogin);
		}

		/// <summary>
		/// Clears the stored profile, cart and shop, resets the phone panel to its send step and
		/// clears its fields, closes and disposes any open Main, then shows this form again.
		/// doLogin and Login_Shown call it on every cancelled or failed step.
		/// </summary>
		private void Main_Logouted(object sender, EventArgs e)
		{
			Preference.ClearProfile();
			Preference.ClearCart();
			Preference.ClearShop();

			VisibleVerify(false);

			_main?.Close();
			_main?.Dispose();
			_main = null;

			this.Show();
		}

		private void ShopChanged(object sender, EventArgs e)
		{
			// The old Main is only closed here; the using block that showed it disposes it once
			// its own ShowDialog returns.
			_main?.Close();
			_main = null;

			using (_main = new Main())
			{
				_main.Owner = this;
				_main.MainClosed += Main_Closed;
				_main.Logouted += Main_Logouted;
				_main.ShopChanged += ShopChanged;
				_main.CurrentPage = typeof(Menu.Store);
				// The new Main runs modally inside this handler, so the call does not return until
				// it closes; a Cancel result closes this form as well.
				var dResult = _main.ShowDialog();
				if (dResult == DialogResult.Cancel)
				{
					this.Close();
				}
			}
		}

		private void Main_Closed(object sender, EventArgs e)
		{
			_main = null;
			// Posted, so Main finishes closing first. Its modal loop disabled this form, and Mono
			// ignores Close on a disabled form. The block that showed Main disposes it.
			this.BeginInvoke(new MethodInvoker(() => { this.Enabled = true; this.Close(); }));
		}

		private void Login_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a Label sender, which is the close link through lb_Close_Click, asks for
			// confirmation. Yes ends the process with exit code 0. A close the form raises itself
			// passes the form as sender and is not asked about.
			if (sender is Label)
			{
				DialogResult result = MetroMessageBox.Show(this, "라스트오더 프로그램을 종료하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
				if (result == DialogResult.Yes)
					Environment.Exit(0);
				else
					e.Cancel = true;
			}
		}

		private void lb_Close_Click(object sender, EventArgs e)
		{
			// No close is in progress when this runs, so answering No simply leaves the form open.
			Login_FormClosing(sender, new FormClosingEventArgs(CloseReason.UserClosing, false));
		}

		private void Login_Shown(object sender, EventArgs e)
		{
			// With no stored token, the form stays visible with the phone panel in its send step.
			// Otherwise the shop chooser opens, and any result but OK falls through to
			// Main_Logouted, which clears the stored session.
			if (string.IsNullOrEmpty(Preference.GetProfile("access_token")))
			{
				VisibleVerify(false);
				return;
			}

			this.Hide();

			using (var selector = new Dialog.SelectShop())
			{
				selector.FromParent = this;
				selector.Location = this.Location;
				var result = selector.ShowDialog();
				if (result == DialogResult.OK)
				{
					using (_main = new Main())
					{
						_main.Owner = this;
						_main.MainClosed += Main_Closed;
						_main.Logouted += Main_Logouted;
						_main.ShopChanged += ShopChanged;
						_main.CurrentPage = typeof(Menu.Store);
						var dResult = _main.ShowDialog();
						if (dResult == DialogResult.Cancel)
						{
							this.Close();
						}
						return;
					}
				}

				Main_Logouted(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The btn_verify caption also acts as state: btn_verify_Click compares it with the send
		/// caption set here to decide between sending a code and verifying one, so the two strings
		/// must stay identical.
		/// </summary>
		private void VisibleVerify(bool visible)
		{
			tb_code.Visible = visible;
			if (visible)
			{
				btn_verify.Text = "확인";

				tlp_phoneLogin.SuspendLayout();
				// Rows 2-4 hold the resend link/countdown, the code label and the code box; they
				// are collapsed to zero height (the code box hidden) until a code has been sent.
				for (int i = 2; i < 5; ++i)
					tlp_phoneLogin.RowStyles[i].SizeType = SizeType.AutoSize;
				tlp_phoneLogin.ResumeLayout();
			}
			else
			{
				btn_verify.Text = "인증번호 전송";
				lb_expired.Text = "00:00";

				tb_mobile.ResetText();
				tb_code.ResetText();

				tlp_phoneLogin.SuspendLayout();
				for (int i = 2; i < 5; ++i)
				{
					tlp_phoneLogin.RowStyles[i].SizeType = SizeType.Absolute;
					tlp_phoneLogin.RowStyles[i].Height = 0.0f;
				}
				tlp_phoneLogin.ResumeLayout();
			}
		}

		private void SendCertificationNumber()
		{
			// The finally block restores the cursor and closes the splash even if the request or
			// parsing throws.
			Cursor.Current = Cursors.WaitCursor;
			Popups.Progress.ShowSplashScreen(this.TopLevelControl);
			try
			{
				JObject jParams = new JObject
				{
					["mobile"] = tb_mobile.Text
				};
				// Only the status "S0000" moves the panel to its confirm step; any other status
				// leaves it as it is.
				string response = HttpService.doHttpPostRequestJson(Common.API_STORE_LOGIN, jParams);
				if (Util.ResponseValidation(this, response) == "S0000")
				{
					MobileVerify source = JsonConvert.DeserializeObject<MobileVerify>(response);
					// If the expiry string cannot be parsed, the exception is only logged and the
					// panel stays on its current step.
					_expired_at = Convert.ToDateTime(source.data.expired_at);

					// When the timer is off, this call starts it and shows the first remaining
					// time at once. On a resend while the timer is running, it just refreshes the
					// label against the new expiry.
					expired_Tick(this, EventArgs.Empty);
					VisibleVerify(true);
					tb_code.Focus();
				}
			}
			catch (Exception e)
			{
				log.Error(e.StackTrace);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				Popups.Progress.CloseForm();
			}
		}

		private void btn_verify_Click(object sender, EventArgs e)
		{
			if (btn_verify.Text.Equals("인증번호 전송"))
			{
				SendCertificationNumber();
				return;
			}
			// In the confirm step, the mobile number and code are posted as form parameters. On
			// success, the countdown stops and the response data goes to doLogin.
			string url = Common.API_STORE_LOGIN_VERIFY;
			Hashtable parameters = new Hashtable()
			{
				{"mobile", tb_mobile.Text },
				{"code", tb_code.Text }
			};

			string response = HttpService.doHttpPostRequest(url, parameters);
			if (Util.ResponseValidation(this, response) == "S0000")
			{
				timer_expired.Enabled = false;
				Login_Verify source = JsonConvert.DeserializeObject<Login_Verify>(response);
				doLogin(source.data);
			}
		}

		/// <summary>
		/// Runs with this form hidden. A null data opens AuthMobile, prefilled from the ID fields,
		/// whose Tag supplies the data on OK; Cancel just shows this form again. After that, every
		/// Cancel, a failed agreements request or any exception ends in Main_Logouted.
		/// </summary>
		private void doLogin(Login_Verify.Data data)
		{
			try
			{
				this.Hide();

				if (null == data)
				{
					using (var authForm = new Dialog.AuthMobile())
					{
						authForm.UserName = tb_username.Text;
						authForm.Password = tb_password.Text;
						authForm.Location = this.Location;

						if (authForm.ShowDialog() == DialogResult.OK)
						{
							data = authForm.Tag as Login_Verify.Data;
							Preference.SetShop("id", data.member.shop_id.ToString());
						}
						else
						{
							this.Show();
							return;
						}
					}
				}
				else if (data.member.shop_id.HasValue)
				{
					// The shop id is written only when the member carries one; otherwise this
					// method does not write it at this point.
					Preference.SetShop("id", data.member.shop_id.ToString());
				}

				var access_token = data.access_token;
				var token_type = data.token_type;
				var scope = data.scope;
				var member_id = data.member.id;
				var member_name = data.member.name;
				var member_mobile = data.member.mobile;

				// The profile is saved before the agreements request. If any later step fails or
				// is cancelled, Main_Logouted clears it again.
				Preference.SetProfile("access_token", access_token);
				Preference.SetProfile("token_type", token_type);
				Preference.SetProfile("scope", scope);
				Preference.SetProfile("id", member_id.ToString());
				Preference.SetProfile("name", member_name);
				Preference.SetProfile("mobile", member_mobile);

				string response = HttpService.doHttpGetRequest(Common.API_STORE_AGREEMENTS);
				if (Util.ResponseValidation(this, response) == "S0000")
				{
					Agreements agreements = JsonConvert.DeserializeObject<Agreements>(response);
					// For example, three agreements with one selection false give 1, which opens
					// the Agreement dialog; 0 skips it.
					int unselected = agreements.data.Where(agreement => agreement.selection == false).Count();
					if (unselected > 0)
					{
						using (var agreementForm = new Dialog.Agreement())
						{
							agreementForm.Location = this.Location;

							if (agreementForm.ShowDialog() == DialogResult.Cancel)
							{
								Main_Logouted(this, EventArgs.Empty);
								return;
							}
						}
					}
				}
				else
				{
					Main_Logouted(this, EventArgs.Empty);
					return;
				}

				string profile_checked_at = "";
				using (var selector = new Dialog.SelectShop())
				{
					selector.FromParent = this;
					selector.Location = this.Location;

					var result = selector.ShowDialog();
					if (result == DialogResult.Cancel)
					{
						Main_Logouted(this, EventArgs.Empty);
						return;
					}
					// An empty profile_checked_at after selection leads to the password change and
					// shop change dialogs before Main opens; cancelling either returns to this form.
					profile_checked_at = selector.Tag?.ToString();
				}

				if (string.IsNullOrEmpty(profile_checked_at))
				{
					using (var changePassword = new Dialog.ChangePassword())
					{
						changePassword.Location = this.Location;

						var result = changePassword.ShowDialog();
						if (result == DialogResult.Cancel)
						{
							Main_Logouted(this, EventArgs.Empty);
							return;
						}
					}

					using (var changeshops = new Dialog.ChangeShops())
					{
						changeshops.Location = this.Location;

						var result = changeshops.ShowDialog();
						if (result == DialogResult.Cancel)
						{
							Main_Logouted(this, EventArgs.Empty);
							return;
						}
					}
				}

				// When Main returns Cancel, this form closes too.
				using (_main = new Main())
				{
					_main.Owner = this;
					_main.MainClosed += Main_Closed;
					_main.Logouted += Main_Logouted;
					_main.ShopChanged += ShopChanged;
					_main.CurrentPage = typeof(Menu.Store);
					var dResult = _main.ShowDialog();
					if (dResult == DialogResult.Cancel)
					{
						this.Close();
					}
				}
			}
			catch (Exception ex)
			{
				log.Error(ex.StackTrace);
				Main_Logouted(this, EventArgs.Empty);
			}

		}

		private void lb_verify_Click(object sender, EventArgs e)
		{
			SendCertificationNumber();
		}

		/// <summary>
		/// Pressing Enter in either the mobile box or the code box acts like clicking btn_verify,
		/// so it sends or verifies depending on the current caption.
		/// </summary>
		private void tb_mobile_code_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				btn_verify_Click(sender, e);
			}
		}

		/// <summary>
		/// Handles both real ticks and direct calls. A call while the timer is off starts it. A
		/// tick at or past the expiry stops the timer and leaves the label at its last value.
		/// </summary>
		private void expired_Tick(object sender, EventArgs e)
		{
			if (false == timer_expired.Enabled)
				timer_expired.Enabled = true;
			else
			{
				if (_expired_at <= DateTime.Now)
				{
					timer_expired.Enabled = false;
					return;
				}
			}
			// The remaining span is turned into a DateTime only to format it; e.g. 4 min 59 s left
			// shows "04:59", and a span already past shows "00:00". Spans of an hour or more wrap,
			// since mm drops the hours.
			lb_expired.Text = new DateTime(Math.Max(0, (_expired_at - DateTime.Now).Ticks)).ToString("mm:ss");
		}

		/// <summary>
		/// Highlights the ID tab, greys out the phone tab, shows the ID panel and clears its
		/// fields.
		/// </summary>
		private void btn_idLogin_Click(object sender, EventArgs e)
		{
			btn_idLogin.Style = MetroColorStyle.Red;
			btn_idLogin.ForeColor = MetroColors.Red;

			btn_phoneLogin.Style = MetroColorStyle.Silver;
			btn_phoneLogin.ForeColor = MetroColors.Silver;

			tlp_idLogin.Visible = true;
			tlp_phoneLogin.Visible = false;

			tb_username.ResetText();
			tb_password.ResetText();
			tb_username.Focus();
		}

		/// <summary>
		/// Switches to the phone panel and sends it back to the send step through
		/// VisibleVerify(false).
		/// </summary>
		private void btn_phoneLogin_Click(object sender, EventArgs e)
		{
			btn_idLogin.Style = MetroColorStyle.Silver;
			btn_idLogin.ForeColor = MetroColors.Silver;

			btn_phoneLogin.Style = MetroColorStyle.Red;
			btn_phoneLogin.ForeColor = MetroColors.Red;

			tlp_idLogin.Visible = false;
			tlp_phoneLogin.Visible = true;

			tb_mobile.ResetText();
			tb_code.ResetText();

			VisibleVerify(false);

			tb_mobile.Focus();
		}

		private void btn_login_Click(object sender, EventArgs e)
		{
			string url = Common.API_STORE_LOGIN_PASSWORD;
			Hashtable parameters = new Hashtable()
			{
				{"username", tb_username.Text },
				{"password", tb_password.Text }
			};

			string response = HttpService.doHttpPostRequest(url, parameters);
			string status = Util.ResponseValidation(this, response);
			// Besides "S0000", the status "S1011" is also accepted. Both deserialize the response,
			// and doLogin routes a null data through the AuthMobile dialog.
			if (status == "S0000" || status == "S1011")
			{
				Login_Verify source = JsonConvert.DeserializeObject<Login_Verify>(response);
				doLogin(source.data);
			}
		}

		private void tb_password_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Pressing Enter in the password box submits just as the login button does.
			if (e.KeyChar == Convert.ToChar(Keys.Return))
			{
				btn_login_Click(sender, e);
			}
		}

		private void Login_Activated(object sender, EventArgs e)
		{
			// Repaints the whole form each time it is activated, for example after a dialog or
			// Main closes.
			this.Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
	}
}
