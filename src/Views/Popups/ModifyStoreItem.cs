using System.Linq;

namespace ZalreVex.Views.Popups
{
    using System;
    using System.Reflection;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;

    using RestSharp;
    using MetroFramework;
    using MetroFramework.Controls;
    using MetroFramework.Forms;
    using log4net;
    using Newtonsoft.Json;

    using Utils;
    using Contents;
    using Contents.StoreV2;

    public partial class ModifyStoreItem : MetroForm
    {
        /// <summary>
        /// Server ids of existing images the user removed; sent as "delete_images" only when not
        /// empty.
        /// </summary>
        private List<int> _deleteImages;
        /// <summary>
        /// Local file paths of newly picked images; sent as "upload_images", and matched against a
        /// slot's Tag when it is removed.
        /// </summary>
        private List<string> _uploadImages;

        private int _id;

        /// <summary>
        /// Builds the item URL in both Load and OK, so it must be set before the form is shown.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child controls double-buffered
        /// in one bottom-to-top pass.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public ModifyStoreItem()
        {
            InitializeComponent();
        }

        private void ModifyStoreItem_Load(object sender, EventArgs e)
        {
            _uploadImages = new List<string>();
            _deleteImages = new List<int>();

            // GET on the item URL; with Id 42 the path ends in "42/".
            string response = HttpService.doHttpGetRequest(Common.API_STORE_ITEMS + Id + "/");
            // Only "S0000" fills the form. On any other code the designer defaults stay, but the
            // focus and keystroke at the end still run.
            if (Util.ResponseValidation(sender, response) == "S0000")
            {
                Item item = JsonConvert.DeserializeObject<Item>(response);

                lb_Name.Text = item.data.name;
                tb_Quantity.Text = item.data.qty.ToString();
                tb_OriginalPrice.Text = item.data.original_price.ToString();
                tb_Price.Text = item.data.price.ToString();

                // ?. yields null for a missing plucode and the comparison is then false. Disabled
                // pickers stay visible, and OK leaves sell_end_at out.
                if (item.data.plucode?.Length > 13)
                {
                    dtp_EndDate_Regist.Enabled = false;
                    dtp_EndTime_Regist.Enabled = false;
                }
                else if (item.data.sell_end_at == null) //기간 무제한 일 경우
                {
                    // Disabling both pickers is what makes OK leave sell_end_at out of the
                    // request.
                    dtp_EndDate_Regist.Enabled = false;
                    dtp_EndTime_Regist.Enabled = false;

                    label3.Visible = false;
                    dtp_EndDate_Regist.Visible = false;
                    dtp_EndTime_Regist.Visible = false;
                }
                else
                {
                    // Assigning Value raises dtp_EndDate_Regist_ValueChanged, which can move a
                    // stored end time that is already past.
                    dtp_EndDate_Regist.Value = DateTime.Parse(item.data.sell_end_at.ToString());
                    // Set first, 10 minutes on, so that a time off the 10-minute marks snaps back
                    // to itself rather than stepping from an unset previous time.
                    mPrevDate = DateTime.Parse(item.data.sell_end_at.ToString()).AddMinutes(10);
                    dtp_EndTime_Regist.Value = DateTime.Parse(item.data.sell_end_at.ToString());
                    // The time handler ends by storing the picker value, which it may have
                    // changed. This pins mPrevDate to the stored time.
                    mPrevDate = DateTime.Parse(item.data.sell_end_at.ToString());
                }

                // Sorting by Name puts pb_Image1 to pb_Image5 at index 0 to 4. Delete overlays are
                // children of the slots, so they are not in this list.
                var pictureBoxes = base.Controls.OfType<PictureBox>().OrderBy(i => i.Name).Select((value, index) => new { value, index });
                foreach (var t in pictureBoxes)
                {
                    // With 3 images, slots 0 to 2 are filled and slots 3 and 4 are cleared.
                    if (item.data.images.Count - 1 >= t.index)
                    {
                        t.value.LoadAsync(item.data.images[t.index].thumbnail.Replace("https:", "http:"));
                        // Tag holds the server image id. Because this id is not in _uploadImages,
                        // DeleteButton_Click queues it for deletion.
                        t.value.Tag = item.data.images[t.index].id;

                        // A 24x24 delete overlay at the slot's top-left corner. Its click handler
                        // clears the slot.
                        PictureBox _delete = new PictureBox();
                        _delete.Size = new Size(24, 24);
                        _delete.BackgroundImage = Properties.Resources._11_02;
                        _delete.BackColor = Color.Transparent;
                        _delete.Click += DeleteButton_Click;

                        t.value.Controls.Add(_delete);
                    }
                    else
                    {
                        // A null Image is what btn_AddImage_Click treats as a free slot.
                        t.value.Image = null;
                        t.value.Tag = null;
                    }
                }

                // 매장 이용가능 옵션 설정
                int change_height = 0;
                // change_height sums the rows that are shown. except_height sums the hidden rows
                // above later rows, and those later rows move up by that amount.
                int except_height = 0;

                if ((Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("O"))
                {
                    change_height += (this.tb_OriginalPrice.Height + this.tb_OriginalPrice.Margin.Bottom);

                    this.lb_OriginalPrice.Visible = true;
                    this.tb_OriginalPrice.Visible = true;
                }
                else
                {
                    // Height plus bottom margin is 36 + 10 = 46 pixels.
                    except_height += (this.tb_OriginalPrice.Height + this.tb_OriginalPrice.Margin.Bottom);
                }

                if ((Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("P") && item.data.goods_type.Equals("D"))
                {
                    change_height += (this.tb_Price.Height + this.tb_Price.Margin.Bottom);

                    // If the original price row is hidden, the price row moves from 236 to 190,
                    // the hidden row's place.
                    this.lb_Price.Top -= except_height;
                    this.tb_Price.Top -= except_height;

                    this.lb_Price.Visible = true;
                    this.tb_Price.Visible = true;
                }
                else
                {
                    except_height += (this.tb_Price.Height + this.tb_Price.Margin.Bottom);
                }

                if ((Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("I"))
                {
                    // The image block adds 44+8 + 36+10 + 88+10 = 196 pixels.
                    change_height += (this.lb_ImageInfo.Height + this.lb_ImageInfo.Margin.Top + this.btn_AddImage.Height + this.btn_AddImage.Margin.Top + this.pb_Image1.Height + this.pb_Image1.Margin.Top);

                    this.lb_Image.Top -= except_height;
                    this.lb_ImageInfo.Top -= except_height;
                    this.btn_AddImage.Top -= except_height;
                    this.pb_Image1.Top -= except_height;
                    this.pb_Image2.Top -= except_height;
                    this.pb_Image3.Top -= except_height;
                    this.pb_Image4.Top -= except_height;
                    this.pb_Image5.Top -= except_height;

                    this.lb_Image.Visible = true;
                    this.lb_ImageInfo.Visible = true;
                    this.btn_AddImage.Visible = true;
                    this.pb_Image1.Visible = true;
                    this.pb_Image2.Visible = true;
                    this.pb_Image3.Visible = true;
                    this.pb_Image4.Visible = true;
                    this.pb_Image5.Visible = true;
                }

                // OK and Cancel are anchored to the bottom, so they move down as the form grows.
                // With all three rows shown, the height grows by 46+46+196 = 288.
                this.Height += change_height;
            }

            dtp_EndTime_Regist.Focus();
            // Runs whether or not the response was accepted.
            SendKeys.Send("{LEFT}");
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Values go as raw text, including those of hidden boxes, which keep their loaded
                // values.
                Hashtable obj = new Hashtable
                {
                    {"qty", tb_Quantity.Text},
                    {"price", tb_Price.Text},
                    {"original_price", tb_OriginalPrice.Text},
                };

                if (dtp_EndDate_Regist.Enabled && dtp_EndTime_Regist.Enabled)
                {
                    // Joins the date part of one picker with the time part of the other as
                    // "yyyy-MM-dd HH:mm:ss".
                    obj.Add("sell_end_at", string.Format("{0:yyyy-MM-dd} {1:HH:mm:ss}", dtp_EndDate_Regist.Value, dtp_EndTime_Regist.Value));
                }

                if (_deleteImages.Count > 0)
                {
                    obj.Add("delete_images", _deleteImages);
                }

                if (_uploadImages.Count > 0)
                {
                    obj.Add("upload_images", _uploadImages);
                }

                string response = HttpService.doHttpRequestMultipart(Method.PUT, Common.API_STORE_ITEMS + Id + "/", obj);
                // On any other code the dialog stays open.
                if (Util.ResponseValidation(this, response) == "S0000")
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, and the dialog stays open.
                log.Error(ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The last accepted time, used to tell which way the user spun. Load and RoundUp also
        /// write it.
        /// </summary>
        private DateTime mPrevDate;
        /// <summary>
        /// Blocks re-entry, because the handler assigns Value, which raises ValueChanged again.
        /// </summary>
        private bool mBusy = false;
        
        private void dtp_EndTime_Regist_ValueChanged(object sender, EventArgs e)
        {
            if (!mBusy && !dtp_EndTime_Regist.Text.Equals(""))
            {
                mBusy = true;

                DateTime dtMin = dtp_EndTime_Regist.Value;

                // Counts seconds past the hour, mod 600. 14:20:00 gives 1200 and is kept; 14:21
                // gives 1260 and is snapped.
                if ((dtMin.Minute * 60 + dtMin.Second) % 600 != 0)
                {
                    // With prev at 14:20, spinning to 14:21 gives 14:30 and spinning to 14:19
                    // gives 14:10. Spinning down from 14:00 wraps the minute to 14:59, which
                    // counts as a downward step and gives 13:50.
                    if ((dtMin - mPrevDate).Ticks < 0 || dtp_EndTime_Regist.Value.Minute == 59)
                    {
                        dtp_EndTime_Regist.Value = mPrevDate.AddMinutes(-10);
                    }
                    else
                    {
                        dtp_EndTime_Regist.Value = mPrevDate.AddMinutes(10);
                    }
                }

                if (this.dtp_EndDate_Regist.Value.Date <= DateTime.Today)
                {
                    if (this.dtp_EndTime_Regist.Value.TimeOfDay < DateTime.Now.TimeOfDay)
                    {
                        MetroMessageBox.Show(this.TopLevelControl, "판매종료일은 현재 시간 이후로만 설정이 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // At 14:03 now, 15:03 rounds up to 15:10.
                        this.dtp_EndTime_Regist.Value = RoundUp(DateTime.Now.AddMinutes(60), TimeSpan.FromMinutes(10));
                        // After 23:00 the hour ahead is tomorrow.
                        this.dtp_EndDate_Regist.Value = this.dtp_EndTime_Regist.Value;
                    }
                }

                mBusy = false;
            }

            // Runs even on the nested call while busy, so mPrevDate always follows the picker.
            mPrevDate = dtp_EndTime_Regist.Value;
        }

        private void btn_Down_Click(object sender, EventArgs e)
        {
            // Text that is not an integer is ignored, and the count never goes below 1.
            if (Util.ValidDecimal(tb_Quantity.Text) && int.TryParse(tb_Quantity.Text, out int _value))
            {
                if (_value > 1) tb_Quantity.Text = (_value - 1).ToString();
            }
        }

        private void btn_Up_Click(object sender, EventArgs e)
        {
            if (Util.ValidDecimal(tb_Quantity.Text) && int.TryParse(tb_Quantity.Text, out int _value))
            {
                tb_Quantity.Text = (_value + 1).ToString();
            }
        }

        private void tb_Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Backspace and the Delete key's char (127; Keys.Delete would convert to
            // '.') pass. Everything else, including '-' and '.', is swallowed.
            if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals(Convert.ToChar(Keys.Back)) && !e.KeyChar.Equals((char)127))
                e.Handled = true;
        }

        /// <summary>
        /// Shows a message and resets dates before today or more than 180 days ahead. For today, a
        /// time already past moves to an hour on, rounded up.
        /// </summary>
        private void dtp_EndDate_Regist_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtp_EndDate_Regist.Value.Date < DateTime.Today)
            {
                MetroMessageBox.Show(this.TopLevelControl, "판매종료일은 현재 시간 이후로만 설정이 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtp_EndDate_Regist.ResetText();
            }
            else if (this.dtp_EndDate_Regist.Value.Date > DateTime.Today.AddDays(180))
            {
                MetroMessageBox.Show(this.TopLevelControl, "판매종료일은 6개월 이전으로만 설정이 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtp_EndDate_Regist.ResetText();
            }
            else if (this.dtp_EndDate_Regist.Value.Date == DateTime.Today)
            {
                if (this.dtp_EndTime_Regist.Value.TimeOfDay < DateTime.Now.TimeOfDay)
                {
                    this.dtp_EndTime_Regist.Value = RoundUp(DateTime.Now.AddMinutes(60), TimeSpan.FromMinutes(10));
                    // Assigning here re-raises this handler. The new date is today or tomorrow and
                    // the time is past now, so it passes without looping.
                    this.dtp_EndDate_Regist.Value = this.dtp_EndTime_Regist.Value;
                }
            }
        }

        /// <summary>
        /// Rounds up to a multiple of d by ceiling division on ticks and keeps the Kind: 15:03
        /// becomes 15:10, and 15:10 stays. It also sets mPrevDate, so the time handler treats the
        /// result as the previous value.
        /// </summary>
        private DateTime RoundUp(DateTime dt, TimeSpan d)
        {
            mPrevDate = new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks, dt.Kind);
            return mPrevDate;
        }

        private void btn_AddImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = @"Open Image";
                openFileDialog.Filter = @"Image Files (*.bmp;*.jpg;*.jpeg,*.png)|*.BMP;*.JPG;*.JPEG;*.PNG;*.bmp;*.jpg;*.jpeg;*.png";
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Free slots are those with a null Image, in name order.
                    PictureBox[] _empty_pictureboxs = base.Controls.OfType<PictureBox>().Where(val => val.Image == null).OrderBy(i => i.Name).ToArray();
                    // The whole selection is rejected when it exceeds the free slots; with 2 free
                    // and 3 picked, nothing is added.
                    if (openFileDialog.FileNames.Length > 5 || openFileDialog.FileNames.Length > _empty_pictureboxs.Length)
                    {
                        MetroMessageBox.Show(this.TopLevelControl, "사진은 최대 5개까지만 등록할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    foreach (var t in openFileDialog.FileNames.Select((value, index) => new { value, index }))
                    {
                        _empty_pictureboxs[t.index].Image = new Bitmap(openFileDialog.FileNames[t.index]);
                        // The file path in Tag is what DeleteButton_Click finds in _uploadImages.
                        _empty_pictureboxs[t.index].Tag = openFileDialog.FileNames[t.index];

                        PictureBox _delete = new PictureBox();
                        _delete.Size = new Size(24, 24);
                        _delete.BackgroundImage = Properties.Resources._11_02;
                        _delete.BackColor = Color.Transparent;
                        _delete.Click += DeleteButton_Click;

                        _empty_pictureboxs[t.index].Controls.Add(_delete);

                        _uploadImages.Add(openFileDialog.FileNames[t.index]);
                    }
                }
            }
        }

        /// <summary>
        /// The sender is the overlay, and its Parent is the image slot.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            PictureBox delimg = sender as PictureBox;

            // A Tag found in _uploadImages marks a newly picked file, which is just unqueued.
            // Otherwise the Tag is a server id and gets queued for deletion.
            if (_uploadImages.Contains(((PictureBox) delimg.Parent).Tag.ToString()))
            {
                _uploadImages.Remove(((PictureBox) delimg.Parent).Tag.ToString());
                // Releases the picked file, which the Bitmap holds open.
                ((PictureBox) delimg.Parent).Image.Dispose();
            }
            else
            {
                _deleteImages.Add(Convert.ToInt32(((PictureBox) delimg.Parent).Tag));
            }

            ((PictureBox) delimg.Parent).Image = null;
            ((PictureBox) delimg.Parent).Tag = null;

            // Disposing the overlay removes it from the slot, and the cleared slot counts as free
            // again.
            delimg.Dispose();
        }
    }
}
