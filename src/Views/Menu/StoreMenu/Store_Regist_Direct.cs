/*
 * Drives a five-step editor for one store item, in either a register or a modify mode chosen by
 * RegistType. Assigning CurrentStep collapses every table row except the chosen one and colours
 * the step dots. Each time the form becomes visible, SetInit either resets every input (register)
 * or fetches the item from the API and fills only the current step's controls (modify). The
 * completion button validates the current step, then advances, posts the whole item at the last
 * step, or in modify mode PUTs only the current step's fields. Images, options and extras each
 * keep a list of new entries to upload and a list of server ids to delete, which the add and
 * remove handlers maintain.
 */
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Store;
using ZalreVex.Views.Popups;
using log4net;
using MetroFramework;
using MetroFramework.Controls;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZalreVex.Views.Menu.StoreMenu
{
    public partial class Store_Regist_Direct : Form
    {
        /// <summary>
        /// Logger keyed to the declaring type; it is written only from the catch blocks of
        /// RegistItem and ModifyItem, which record stack traces.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Values 0 to 4 index the five table rows, the five step dots and the layouts array in
        /// SetLayout, so a new member needs a matching row, dot and panel; btn_Completed_Click
        /// treats the last member as the submit step.
        /// </summary>
        public enum STEP
        {
            /// <summary>
            /// S1 is pinned to 0 so that casting a step to int gives its row index directly.
            /// </summary>
            S1 = 0, S2, S3, S4, S5
        }

        /// <summary>
        /// Only two configurations exist, built through the private constructor. Each property
        /// access returns a new instance, so the mode is recognised by comparing Title strings
        /// rather than references.
        /// </summary>
        public class RegistType
        {
            private RegistType(string title, string next, bool remove)
            {
                Title = title;
                Next = next;
                Remove = remove;
            }

            /// <summary>
            /// Copied into lb_Title, whose text SetInit and btn_Completed_Click then compare
            /// against Regist.Title and Modify.Title to decide the mode.
            /// </summary>
            public string Title { get; set; }
            /// <summary>
            /// Becomes the completion button's text.
            /// </summary>
            public string Next { get; set; }
            /// <summary>
            /// When true, the delete button is shown and the step dots are hidden, so step
            /// navigation by dots exists only while registering.
            /// </summary>
            public bool Remove { get; set; }

            /// <summary>
            /// Register mode: the button reads as a next-step action and deletion is unavailable.
            /// </summary>
            public static RegistType Regist { get { return new RegistType("상품 등록하기", "다음", false); } }
            /// <summary>
            /// Modify mode: the button finishes the edit of one step and deletion is offered.
            /// </summary>
            public static RegistType Modify { get { return new RegistType("상품 수정하기", "수정완료", true); } }

        }

        /// <summary>
        /// Raised on cancel and after a successful registration, modification or deletion.
        /// </summary>
        public event EventHandler ShowPrevPage;
        /// <summary>
        /// The null-conditional invoke makes raising the event a no-op when nothing has subscribed.
        /// </summary>
        private void FunctionShowPrevPageEvent()
        {
            ShowPrevPage?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Backing field; setting it directly would skip SetLayout and leave the wrong row showing.
        /// </summary>
        private STEP _currentStep;
        /// <summary>
        /// The setter switches the visible panel at once, but it does not reload data; controls are
        /// filled only by SetInit when the form becomes visible. In register mode this is why going
        /// back to an earlier step keeps what was typed.
        /// </summary>
        public STEP CurrentStep
        {
            get { return _currentStep; }
            set
            {
                _currentStep = value;
                SetLayout(_currentStep);
            }
        }

        /// <summary>
        /// Server id of the item being edited; it forms the GET and PUT URLs and the delete request
        /// body. Show defaults it to 0, which only register mode leaves unused.
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Server ids of already stored images the user removed; sent as delete_images in modify
        /// mode.
        /// </summary>
        private List<int> _deleteImages;
        /// <summary>
        /// Local file paths picked through btn_AddImage during this session; sent as upload_images
        /// in modify mode.
        /// </summary>
        private List<string> _uploadImages;

        /// <summary>
        /// Server ids of stored options whose rows were removed, collected by Option_RemoveClicked.
        /// </summary>
        private List<int> _deleteOptions;
        /// <summary>
        /// Option rows created on the client; ModifyItem sends their values as upload_options
        /// rather than as existing options.
        /// </summary>
        private List<Item_Option> _uploadOptions;

        /// <summary>
        /// Server ids of stored extras whose rows were removed, collected by Extra_RemoveClicked.
        /// </summary>
        private List<int> _deleteExtras;
        /// <summary>
        /// Extra rows created on the client; ModifyItem sends them as upload_extras. These six
        /// lists stay null until SetInit assigns them.
        /// </summary>
        private List<Item_Extra> _uploadExtras;
        /// <summary>
        /// Applies the chosen mode to the header; InitializeComponent must run first because it
        /// creates the labels and buttons being set.
        /// </summary>
        public Store_Regist_Direct(RegistType type)
        {
            InitializeComponent();
            lb_Title.Text = type.Title;
            btn_Completed.Text = type.Next;
            btn_Remove.Visible = type.Remove;
            pnl_Step.Visible = !type.Remove;
        }

        /// <summary>
        /// Turns the single-column table into a pager. The row for the step gets 100 percent height
        /// and the others get an absolute height of 0. For S3, row 2 fills the table and lb_Step3
        /// turns red, while rows 0, 1, 3 and 4 collapse and their dots turn silver.
        /// </summary>
        private void SetLayout(STEP step)
        {
            // Both arrays follow STEP order and must have as many entries as the table has rows,
            // or the indexing in the loop throws.
            Label[] steps = { lb_Step1, lb_Step2, lb_Step3, lb_Step4, lb_Step5 };
            Control[] layouts = { pnl_S1, pnl_S2, pnl_S3, flp_OptionList, flp_ExtraList };

            // Suspending layout batches the five row changes into one layout pass at ResumeLayout.
            tlp_StepByStep.SuspendLayout();

            for (int index = 0; index < tlp_StepByStep.RowStyles.Count; index++)
            {
                if (index == (int)step)
                {
                    tlp_StepByStep.RowStyles[index].SizeType = SizeType.Percent;
                    tlp_StepByStep.RowStyles[index].Height = 100;
                    steps[index].ForeColor = MetroColors.Red;
                    // Moves focus onto the shown panel so that focus does not stay on a control
                    // inside a collapsed row.
                    layouts[index].Focus();
                }
                else
                {
                    tlp_StepByStep.RowStyles[index].SizeType = SizeType.Absolute;
                    tlp_StepByStep.RowStyles[index].Height = 0;
                    steps[index].ForeColor = MetroColors.Silver;
                }
            }
            tlp_StepByStep.ResumeLayout();
        }

        /// <summary>
        /// Prepares the form each time it becomes visible: scrolls every panel to the top, then
        /// resets all inputs in register mode or loads the current step's data in modify mode.
        /// </summary>
        private void SetInit()
        {
            // GetAll matches the exact runtime type, so Panels and FlowLayoutPanels need separate
            // loops; resetting the scroll makes each step open at its header.
            foreach (Control control in GetAll(tlp_StepByStep, typeof(Panel)))
            {
                (control as Panel).VerticalScroll.Value = 0;
                (control as Panel).PerformLayout();
            }

            foreach (Control control in GetAll(tlp_StepByStep, typeof(FlowLayoutPanel)))
            {
                (control as FlowLayoutPanel).VerticalScroll.Value = 0;
                (control as FlowLayoutPanel).PerformLayout();
            }

            // Register mode: every step is reset to defaults and the tracking lists are recreated.
            if (lb_Title.Text.Equals(RegistType.Regist.Title))
            {
                // Category names are reloaded from the API before the other controls are reset.
                SetTags();

                // The minimum and maximum order quantities default to 1 and 2, and the preparation
                // time defaults to the shop's cook_time preference. Every other text box is
                // cleared and re-enabled, which undoes the price locks that modify mode may set.
                foreach (Control control in GetAll(tlp_StepByStep, typeof(MetroTextBox)))
                {
                    if (control == tb_MinSell)
                    {
                        control.Text = "1";
                    }
                    else if (control == tb_MaxSell)
                    {
                        control.Text = "2";
                    }
                    else if (control == tb_CookTime)
                    {
                        control.Text = Preference.GetShop("cook_time");
                    }
                    else
                    {
                        control.ResetText();
                        control.Enabled = true;
                    }
                }

                // Only controls whose type is exactly MetroComboBox are selected here. The first
                // item is chosen only when the list is not empty.
                foreach (Control control in GetAll(tlp_StepByStep, typeof(MetroComboBox)))
                {
                    if ((control as MetroComboBox).Items.Count > 0)
                        (control as MetroComboBox).SelectedIndex = 0;
                }

                // Unchecking raises the toggles' CheckedChanged handlers, which hide the option
                // and extra labels and rows.
                foreach (Control control in GetAll(tlp_StepByStep, typeof(MetroToggle)))
                {
                    (control as MetroToggle).Checked = false;
                }

                // Each picture slot loses its image, its Tag and the delete button held in its
                // Controls, leaving all five empty for a new registration.
                foreach (Control control in GetAll(tlp_StepByStep, typeof(PictureBox)))
                {
                    // A picked file (its path in Tag) is released; a loaded image is left alone.
                    if ((control as PictureBox).Tag is string)
                        (control as PictureBox).Image?.Dispose();
                    (control as PictureBox).Image = null;
                    (control as PictureBox).Tag = null;
                    (control as PictureBox).Controls.Clear();
                    // Re-enables slots that modify mode may have disabled when image editing is
                    // not permitted.
                    control.Enabled = true;
                }

                // Unchecks every control of exact type MetroCheckBox found anywhere in the table.
                foreach (Control control in GetAll(tlp_StepByStep, typeof(MetroCheckBox)))
                {
                    (control as CheckBox).Checked = false;
                }

                // Re-enables buttons, in particular btn_AddImage, which modify mode disables
                // without the image permission.
                foreach (Control control in GetAll(tlp_StepByStep, typeof(MetroButton)))
                {
                    control.Enabled = true;
                }
                

                // A missing or unparsable buy_end_at leaves DateTime.MinValue. The picker then
                // shows midnight of the OLE base date, because MinValue lies below the picker's
                // minimum date, and it is disabled, which makes RegistItem send null for
                // buy_end_at.
                DateTime.TryParse(Preference.GetShop("buy_end_at"), out DateTime buyEndAt);
                if (buyEndAt == DateTime.MinValue)
                {
                    dtp_end_time.Value = DateTime.FromOADate(0);
                    dtp_end_time.Enabled = false;
                }
                else
                {
                    dtp_end_time.Value = buyEndAt;
                    dtp_end_time.Enabled = true;
                }

                #region Init Image, Option, Extra
                // The lists are created before ClearOptionList and ClearExtraList run, because
                // both clear the upload lists.
                _uploadImages = new List<string>();
                _deleteImages = new List<int>();

                _deleteOptions = new List<int>();
                _uploadOptions = new List<Item_Option>();

                _deleteExtras = new List<int>();
                _uploadExtras = new List<Item_Extra>();

                ClearOptionList();
                ClearExtraList();

                #endregion
            }
            else if (lb_Title.Text.Equals(RegistType.Modify.Title))
            {
                // Modify mode fetches the item on every show and continues only on the result code
                // S0000; only the controls of the current step are filled.
                string response = HttpService.doHttpGetRequest(Contents.Common.API_STORE_ITEMS + Id + "/");

                if (Util.ResponseValidation(this, response) == "S0000")
                {
                    Item item = Newtonsoft.Json.JsonConvert.DeserializeObject<Item>(response);

                    switch (CurrentStep)
                    {
                        case STEP.S1:
                            {
                                tb_Name.Text = item.data.name;
                                tb_CookTime.Text = item.data.cook_time.ToString();
                                tb_OriginalPrice.Text = item.data.original_price.ToString();
                                tb_Price.Text = item.data.price.ToString();
                                tb_MinSell.Text = item.data.min_sell.ToString();
                                tb_MaxSell.Text = item.data.max_sell.ToString();
                                tb_Qty.Text = item.data.qty.ToString();

                                // Price editing requires a P in the shop's edit preference and a
                                // goods_type of D, and original-price editing requires an O. A
                                // null preference counts as empty and locks both. For example,
                                // "PO" with type D enables both, and "O" enables only the original
                                // price.
                                tb_Price.Enabled = (Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("P") && item.data.goods_type.Equals("D");
                                // The check is Contains, so the letters may appear in any order
                                // within the preference string.
                                tb_OriginalPrice.Enabled = (Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("O");

                                // Tags are loaded before the loop, because the loop looks up
                                // check-box entries by tag name among the items SetTags has just
                                // filled.
                                SetTags();
                                foreach (Item.Tag tag in item.data.tags)
                                {
                                    cb_Category.CheckBoxItems[tag.name].Checked = true;
                                }
                            }
                            break;
                        case STEP.S2:
                            {
                                // S maps to the active radio and W to the inactive one, the same
                                // mapping RegistItem and ModifyItem use when sending. Any other
                                // status leaves the radios as they were.
                                if (item.data.item_status.Equals("S"))
                                {
                                    rb_Activate.Checked = true;
                                }
                                else if (item.data.item_status.Equals("W"))
                                {
                                    rb_Inactivate.Checked = true;
                                }

                                // Uses the same MinValue fallback as register mode, but reads the
                                // time from the item instead of the shop preferences.
                                DateTime.TryParse(item.data.buy_end_at, out DateTime buyEndAt);
                                if (buyEndAt == DateTime.MinValue)
                                {
                                    dtp_end_time.Value = DateTime.FromOADate(0);
                                    dtp_end_time.Enabled = false;
                                }
                                else
                                {
                                    dtp_end_time.Value = buyEndAt;
                                    dtp_end_time.Enabled = true;
                                }
                            }
                            break;
                        case STEP.S3:
                            {
                                // Slots sorted by name map pb_Image1 to pb_Image5 onto images 0 to
                                // 4. With three images, the first three slots load and the last
                                // two are emptied. A stored image keeps its integer server id in
                                // Tag, while a picked file keeps its path string;
                                // DeleteButton_Click and SetInit tell the two apart this way.
                                foreach (var slot in pnl_S3.Controls.OfType<PictureBox>().OrderBy(i => i.Name).Select((value, index) => new { index, value }))
                                {
                                    // Any delete button left from an earlier show is removed
                                    // before a new one is added, so each slot holds at most one.
                                    slot.value.Controls.Clear();
                                    if (item.data.images.Count - 1 >= slot.index)
                                    {
                                        // LoadAsync returns before the download ends, so the
                                        // thumbnail may appear after SetInit has finished. The
                                        // scheme is rewritten from https to http first.
                                        slot.value.LoadAsync(item.data.images[slot.index].thumbnail.Replace("https:", "http:"));
                                        slot.value.Tag = item.data.images[slot.index].id;

                                        // A 24 by 24 child placed at the slot's origin; clicking
                                        // it runs DeleteButton_Click with this child as sender.
                                        var deleteButton = new PictureBox();
                                        deleteButton.Size = new Size(24, 24);
                                        deleteButton.BackgroundImage = Properties.Resources._11_02;
                                        deleteButton.BackColor = Color.Transparent;
                                        deleteButton.Click += DeleteButton_Click;

                                        slot.value.Controls.Add(deleteButton);
                                    }
                                    else
                                    {
                                        slot.value.Image = null;
                                        slot.value.Tag = null;
                                    }
                                }

                                // The description is loaded in this step because step 3 also sends
                                // it when saved.
                                tb_Description.Text = item.data.description;

                                #region Init Image
                                // Image changes are counted from this load onward, so only this
                                // session's additions and removals are sent.
                                _uploadImages = new List<string>();
                                _deleteImages = new List<int>();

                                bool inputableImage = (Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("I");
                                btn_AddImage.Enabled = inputableImage;
                                pb_Image1.Enabled = inputableImage;
                                pb_Image2.Enabled = inputableImage;
                                pb_Image3.Enabled = inputableImage;
                                pb_Image4.Enabled = inputableImage;
                                pb_Image5.Enabled = inputableImage;
                                #endregion
                            }
                            break;
                        case STEP.S4:
                            {
                                #region Init Option
                                // The tracking lists are reset before ClearOptionList, which sets
                                // the toggle to false and disposes existing option rows.
                                _deleteOptions = new List<int>();
                                _uploadOptions = new List<Item_Option>();

                                ClearOptionList();

                                // All group titles are joined into one text box; groups titled A
                                // and B show as "A, B".
                                tb_OptionTitle.Text = string.Join(", ", item.data.option_groups.Select(optionGroup => optionGroup.group_title).ToArray());
                                tb_OptionTitle.Enabled = item.data.is_options_editable;

                                // Each stored option becomes a row whose Tag holds its server id.
                                // Rows are not added to _uploadOptions, and ModifyItem uses a
                                // non-null Tag to recognise them as existing.
                                foreach (Item.Option value in item.data.options)
                                {
                                    flp_OptionList.SuspendLayout();

                                    var itemOption =
                                        new Item_Option()
                                        {
                                            OptionName = value.name,
                                            OptionPrice = value.price.ToString(),
                                            OptionQty = value.qty.ToString(),
                                            Tag = value.id,
                                            Visible = item.data.is_options,
                                            Enabled = item.data.is_options_editable
                                        };

                                    itemOption.AddClicked += Option_AddClicked;
                                    itemOption.RemoveClicked += Option_RemoveClicked;

                                    flp_OptionList.Controls.Add(itemOption);

                                    flp_OptionList.ResumeLayout();
                                }

                                // Button flags are set before the toggle. Setting the toggle to
                                // true raises tg_Option_CheckedChanged, which shows existing rows,
                                // or adds two new rows if the item has no options.
                                flp_OptionList_ControlChange();
                                tg_Option.Checked = item.data.is_options;
                                #endregion
                            }
                            break;
                        case STEP.S5:
                            {
                                #region Init Extra
                                _deleteExtras = new List<int>();
                                _uploadExtras = new List<Item_Extra>();

                                // Same pattern as the option step, but extra rows carry no
                                // editable flag from the server.
                                ClearExtraList();
                                foreach (Item.OptionExtra value in item.data.option_extras)
                                {
                                    flp_ExtraList.SuspendLayout();

                                    var itemExtra =
                                        new Item_Extra()
                                        {
                                            ExtraName = value.name,
                                            ExtraPrice = value.price.ToString(),
                                            ExtraQty = value.qty.ToString(),
                                            Tag = value.id,
                                            Visible = item.data.is_extras
                                        };

                                    itemExtra.AddClicked += Extra_AddClicked;
                                    itemExtra.RemoveClicked += Extra_RemoveClicked;

                                    flp_ExtraList.Controls.Add(itemExtra);

                                    flp_ExtraList.ResumeLayout();
                                }

                                // Checking the toggle last lets tg_Extra_CheckedChanged show the
                                // loaded rows, or add one new row when there are none.
                                flp_ExtraList_ControlChange();
                                tg_Extra.Checked = item.data.is_extras;
                                #endregion
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the whole control tree lazily. Each child's descendants come before the direct
        /// children in the sequence, and only controls whose runtime type equals the given type are
        /// kept, so subclasses never match.
        /// </summary>
        private IEnumerable<Control> GetAll(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAll(ctrl, type)).Concat(controls).Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Maps the clicked dot to its step by its position in the array. Only moving back is
        /// allowed, because forward moves must pass InputValidation through the completion button.
        /// Clicking the current dot does nothing.
        /// </summary>
        private void lb_Step_Click(object sender, EventArgs e)
        {
            Label[] steps = { lb_Step1, lb_Step2, lb_Step3, lb_Step4, lb_Step5 };
            STEP step = (STEP)Array.IndexOf(steps, sender);

            if (step < CurrentStep)
            {
                CurrentStep = step;
            }
            else if (step > CurrentStep)
            {
                MetroMessageBox.Show(TopLevelControl, "다음단계로 이동하시려면 [다음] 버튼을 사용해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only raises ShowPrevPage; the inputs are reset the next time the form becomes visible.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            FunctionShowPrevPageEvent();
        }

        /// <summary>
        /// Hides Form.Show, so a caller holding a plain Form reference bypasses it. CurrentStep and
        /// Id are set before base.Show because showing raises VisibleChanged, and SetInit reads
        /// both; Show(STEP.S3, 42) loads the images of item 42.
        /// </summary>
        public new void Show(STEP step = STEP.S1, int id = 0)
        {
            CurrentStep = step;
            Id = id;
            base.Show();
        }

        /// <summary>
        /// Sends a new item in one multipart POST holding the fields of all five steps;
        /// btn_Completed_Click calls it only at the last step.
        /// </summary>
        private void RegistItem()
        {
            // The wait cursor and splash are undone in the finally block, even when building or
            // sending the request throws.
            Cursor.Current = Cursors.WaitCursor;
            Progress.ShowSplashScreen(TopLevelControl);

            try
            {
                string type = rb_Activate.Checked ? "S" : "W";
                // A disabled end-time picker sends null, so no order cut-off time is set.
                var parameters = new Hashtable {
                    { "name", tb_Name.Text },
                    { "description", tb_Description.Text },
                    { "original_price", tb_OriginalPrice.Text },
                    { "price", tb_Price.Text },
                    { "min_sell", tb_MinSell.Text },
                    { "max_sell", tb_MaxSell.Text },
                    { "qty", tb_Qty.Text },
                    { "cook_time", tb_CookTime.Text },
                    { "item_status", type },
                    { "buy_end_at", dtp_end_time.Enabled ? dtp_end_time.Value.ToString("HH:mm:ss") : null },
                    { "is_options", tg_Option.Checked },
                    { "is_extras", tg_Extra.Checked },
                    { "group_title", tb_OptionTitle.Text },
                };

                #region Get Categories
                // Each checked category becomes a flat key, so two checked categories give
                // tags[0]name and tags[1]name.
                var items = cb_Category.CheckBoxItems.Where(val => val.CheckState == CheckState.Checked).ToList();
                for (int i = 0; i < items.Count(); i++)
                {
                    parameters.Add($"tags[{i}]name", items[i].Text);
                }
                #endregion

                #region Get Option
                // Rows hidden by turning the option toggle off are skipped, so with the toggle off
                // no options are sent. The index is taken before filtering, in the panel's control
                // order.
                foreach (var row in flp_OptionList.Controls.OfType<Item_Option>().Select((value, index) => new { index, value }).Where(c => c.value.Visible == true))
                {
                    parameters.Add($"options[{row.index}]", new Hashtable
                    {
                        { "name",  row.value.OptionName},
                        { "price", row.value.OptionPrice},
                        { "qty", row.value.OptionQty}
                    });
                }
                #endregion

                #region Get Extra
                // Extras follow the same rule as options: hidden rows are skipped and numbering
                // follows control order.
                foreach (var row in flp_ExtraList.Controls.OfType<Item_Extra>().Select((value, index) => new { index, value }).Where(c => c.value.Visible == true))
                {
                    parameters.Add($"option_extras[{row.index}]", new Hashtable
                    {
                        { "name",  row.value.ExtraName},
                        { "price", row.value.ExtraPrice},
                        { "qty", row.value.ExtraQty}
                    });
                }
                #endregion

                #region Get Image
                // In register mode every non-null slot Tag is a file path set by btn_AddImage.
                // Empty slots are skipped, and the list keeps slot-name order.
                parameters.Add("upload_images", pnl_S3.Controls.OfType<PictureBox>().OrderBy(i => i.Name).Select(val => val.Tag).Where(val => val != null).ToList());
                #endregion

                // On S0000 a confirmation is shown and ShowPrevPage is raised; any other result
                // keeps the form open.
                var response = HttpService.doHttpRequestMultipart(Method.POST, Contents.Common.API_STORE_ITEMS, parameters);

                if (Util.ResponseValidation(this, response) == "S0000")
                {
                    MetroMessageBox.Show(TopLevelControl, "등록이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    FunctionShowPrevPageEvent();
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged and nothing is shown to the user; the finally
                // block still closes the splash.
                log.Error(ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Progress.CloseForm();
            }            
        }

        /// <summary>
        /// Saves one step of an existing item with a PUT that carries only the fields of the
        /// current step, so each step is saved on its own.
        /// </summary>
        private void ModifyItem()
        {
            Cursor.Current = Cursors.WaitCursor;
            Progress.ShowSplashScreen(TopLevelControl);

            try
            {
                var parameters = new Hashtable { };

                switch (CurrentStep)
                {
                    case STEP.S1:
                        {
                            // Step 1 sends the basic fields even when tb_Price or tb_OriginalPrice
                            // is disabled, so disabled values are sent back unchanged.
                            parameters.Add("name", tb_Name.Text);
                            parameters.Add("cook_time", tb_CookTime.Text);
                            parameters.Add("original_price", tb_OriginalPrice.Text);
                            parameters.Add("price", tb_Price.Text);
                            parameters.Add("min_sell", tb_MinSell.Text);
                            parameters.Add("max_sell", tb_MaxSell.Text);
                            parameters.Add("qty", tb_Qty.Text);

                            #region Get Categories
                            // Categories use the same flat tags[i]name keys as registration.
                            var items = cb_Category.CheckBoxItems.Where(val => val.CheckState == CheckState.Checked).ToList();
                            for (int i = 0; i < items.Count(); i++)
                            {
                                parameters.Add($"tags[{i}]name", items[i].Text);
                            }
                            #endregion
                        }
                        break;
                    case STEP.S2:
                        {
                            // Step 2 sends only the sale status and the order end time.
                            var type = rb_Activate.Checked ? "S" : "W";
                            parameters.Add("item_status", type);
                            // As in registration, a disabled picker sends null.
                            parameters.Add("buy_end_at", dtp_end_time.Enabled ? dtp_end_time.Value.ToString("HH:mm:ss") : null);
                        }
                        break;
                    case STEP.S3:
                        {
                            parameters.Add("description", tb_Description.Text);

                            // Images are sent only as changes: paths added in this session and
                            // server ids removed. An empty list leaves its key out.
                            if (_uploadImages.Count > 0)
                            {
                                parameters.Add("upload_images", _uploadImages);
                            }

                            if (_deleteImages.Count > 0)
                            {
                                parameters.Add("delete_images", _deleteImages);
                            }
                        }
                        break;
                    case STEP.S4:
                        {
                            // The option flag is always sent, but the group title only while
                            // options are switched on.
                            parameters.Add("is_options", tg_Option.Checked);

                            if (tg_Option.Checked)
                            {
                                parameters.Add("group_title", tb_OptionTitle.Text);
                            }

                            #region Get Option
                            // Existing rows, those with a server id in Tag, are sent with their
                            // ids whether visible or not. The index counts every row, so rows [id
                            // 5, new, id 7] give options[0] with id 5 and options[2] with id 7,
                            // while the new row goes out as upload_options[0].
                            foreach (var row in flp_OptionList.Controls.OfType<Item_Option>().Select((value, index) => new { index, value }).Where(t => t.value.Tag != null))
                            {
                                parameters.Add($"options[{row.index}]", new Hashtable
                                {
                                    { "id",  row.value.Tag.ToString()},
                                    { "name",  row.value.OptionName},
                                    { "price", row.value.OptionPrice},
                                    { "qty", row.value.OptionQty},
                                });
                            }

                            // New rows are numbered by their order in _uploadOptions, separately
                            // from the options[] numbering.
                            if (_uploadOptions.Count > 0)
                            {
                                foreach (var row in _uploadOptions.Select((value, index) => new { index, value }))
                                {
                                    parameters.Add($"upload_options[{row.index}]", new Hashtable
                                    {
                                        { "name", row.value.OptionName},
                                        { "price", row.value.OptionPrice},
                                        { "qty", row.value.OptionQty},
                                    });
                                }
                            }

                            // Ids of removed stored options, gathered by Option_RemoveClicked.
                            if (_deleteOptions.Count > 0)
                            {
                                parameters.Add("delete_options", _deleteOptions);
                            }
                            #endregion
                        }
                        break;
                    case STEP.S5:
                        {
                            // Extras follow the same split into existing, new and deleted entries
                            // as options.
                            parameters.Add("is_extras", tg_Extra.Checked);

                            #region Get Extra
                            foreach (var row in flp_ExtraList.Controls.OfType<Item_Extra>().Select((value, index) => new { index, value }).Where(t => t.value.Tag != null))
                            {
                                parameters.Add($"option_extras[{row.index}]", new Hashtable
                                {
                                    { "id",  row.value.Tag.ToString()},
                                    { "name",  row.value.ExtraName},
                                    { "price", row.value.ExtraPrice},
                                    { "qty", row.value.ExtraQty}
                                });
                            }

                            if (_uploadExtras.Count > 0)
                            {
                                foreach (var row in _uploadExtras.Select((value, index) => new { index, value }))
                                {
                                    parameters.Add($"upload_extras[{row.index}]", new Hashtable
                                    {
                                        { "name", row.value.ExtraName},
                                        { "price", row.value.ExtraPrice},
                                        { "qty", row.value.ExtraQty},
                                    });
                                }
                            }

                            if (_deleteExtras.Count > 0)
                            {
                                parameters.Add("delete_extras", _deleteExtras);
                            }
                            #endregion
                        }
                        break;
                }                

                // The item URL is the items endpoint, the Id and a trailing slash, the same URL
                // SetInit reads from.
                var response = HttpService.doHttpRequestMultipart(Method.PUT, Contents.Common.API_STORE_ITEMS + Id + "/", parameters);

                if (Util.ResponseValidation(this, response) == "S0000")
                {
                    MetroMessageBox.Show(TopLevelControl, "수정이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    FunctionShowPrevPageEvent();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Progress.CloseForm();
            }
        }

        /// <summary>
        /// Checks only the current step. The first failing check shows a message, sets focus where
        /// it can and returns false. S2 has no checks and always passes.
        /// </summary>
        private bool InputValidation()
        {
            switch (CurrentStep)
            {
                case STEP.S1:
                    {
                        // At least one category must be checked.
                        if (cb_Category.CheckBoxItems.Where(val => val.CheckState == CheckState.Checked).Count() == 0)
                        {
                            MetroMessageBox.Show(TopLevelControl, "카테고리를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            cb_Category.Focus();
                            return false;
                        }

                        // IsNullOrEmpty lets text made only of spaces pass these required-field
                        // checks.
                        if (string.IsNullOrEmpty(tb_Name.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "상품명을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_Name.Focus();
                            return false;
                        }

                        if (string.IsNullOrEmpty(tb_CookTime.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "상품 준비시간을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_CookTime.Focus();
                            return false;
                        }

                        if (string.IsNullOrEmpty(tb_OriginalPrice.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "원래 가격을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_OriginalPrice.Focus();
                            return false;
                        }

                        if (string.IsNullOrEmpty(tb_Price.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "판매가를 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_Price.Focus();
                            return false;
                        }

                        if (string.IsNullOrEmpty(tb_Qty.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "재고 수량을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_Qty.Focus();
                            return false;
                        }

                        if (string.IsNullOrEmpty(tb_MinSell.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "최소판매수량 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_MinSell.Focus();
                            return false;
                        }

                        if (string.IsNullOrEmpty(tb_MaxSell.Text))
                        {
                            MetroMessageBox.Show(TopLevelControl, "최대판매수량 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_MaxSell.Focus();
                            return false;
                        }

                        // The rate is the number in tb_DiscountRate without its percent sign. An
                        // original price of 10000 with a price of 6500 gives 35, which passes a
                        // minimum of 30. A null preference converts to 0.
                        if (Convert.ToInt32(tb_DiscountRate.Text.Replace("%", "")) < Convert.ToInt32(Preference.GetShop("franchisee_item_discount_rate_min")))
                        {
                            MetroMessageBox.Show(TopLevelControl, "최소 " + Preference.GetShop("franchisee_item_discount_rate_min") + "% 이상 할인된 가격이어야 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_Price.Focus();
                            return false;
                        }

                        // The upper bound comes from the shop's maximum-rate preference, converted
                        // the same way.
                        if (Convert.ToInt32(tb_DiscountRate.Text.Replace("%", "")) > Convert.ToInt32(Preference.GetShop("franchisee_item_discount_rate_max")))
                        {
                            MetroMessageBox.Show(TopLevelControl, "최대 " + Preference.GetShop("franchisee_item_discount_rate_max") + "% 이하 할인된 가격이어야 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tb_Price.Focus();
                            return false;
                        }
                    }
                    break;
                case STEP.S3:
                    {
                        // A slot counts as filled when its Tag holds either a picked path or a
                        // stored image id.
                        if (!pnl_S3.Controls.OfType<PictureBox>().Any(val => val.Tag != null))
                        {
                            MetroMessageBox.Show(TopLevelControl, "사진은 최소 1장 필수입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            btn_AddImage.Focus();
                            return false;
                        }
                    }
                    break;
                case STEP.S4:
                    {
                        // With options on, the group title is required and every row needs a name,
                        // a price and a quantity; with options off, the step always passes.
                        if (tg_Option.Checked)
                        {
                            if (string.IsNullOrEmpty(tb_OptionTitle.Text))
                            {
                                MetroMessageBox.Show(TopLevelControl, "옵션명을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                tb_OptionTitle.Focus();
                                return false;
                            }

                            foreach (var value in flp_OptionList.Controls.OfType<Item_Option>())
                            {
                                if (string.IsNullOrEmpty(value.OptionName))
                                {
                                    MetroMessageBox.Show(TopLevelControl, "옵션값을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    value.OptionName = string.Empty;
                                    return false;
                                }

                                if (string.IsNullOrEmpty(value.OptionPrice))
                                {
                                    MetroMessageBox.Show(TopLevelControl, "옵션 가격을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    value.OptionPrice = string.Empty;
                                    return false;
                                }

                                if (string.IsNullOrEmpty(value.OptionQty))
                                {
                                    MetroMessageBox.Show(TopLevelControl, "옵션 수량을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    value.OptionQty = string.Empty;
                                    return false;
                                }

                            }
                        }
                    }
                    break;
                case STEP.S5:
                    {
                        // Extras need a name, price and quantity in every row while switched on;
                        // there is no group title to check.
                        if (tg_Extra.Checked)
                        {
                            foreach (var value in flp_ExtraList.Controls.OfType<Item_Extra>())
                            {
                                if (string.IsNullOrEmpty(value.ExtraName))
                                {
                                    MetroMessageBox.Show(TopLevelControl, "추가상품명 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    value.ExtraName = string.Empty;
                                    return false;
                                }

                                if (string.IsNullOrEmpty(value.ExtraPrice))
                                {
                                    MetroMessageBox.Show(TopLevelControl, "추가상품 가격을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    value.ExtraPrice = string.Empty;
                                    return false;
                                }

                                if (string.IsNullOrEmpty(value.ExtraQty))
                                {
                                    MetroMessageBox.Show(TopLevelControl, "추가상품 수량을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    value.ExtraQty = string.Empty;
                                    return false;
                                }
                            }
                        }
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// In register mode a valid step advances, and a valid last step registers the item. From
        /// S3, a valid step sets CurrentStep to S4, and SetLayout then shows the option list. In
        /// modify mode a valid step is saved at once.
        /// </summary>
        private void btn_Completed_Click(object sender, EventArgs e)
        {
            if (lb_Title.Text.Equals(RegistType.Regist.Title))
            {
                if (false == InputValidation())
                    return;

                // The last STEP value, S5, marks the submit step.
                if (Enum.GetValues(typeof(STEP)).Cast<STEP>().Last().Equals(CurrentStep))
                {
                    RegistItem();
                }
                else
                {
                    // The setter runs SetLayout but not SetInit, so inputs already entered on
                    // later steps are kept.
                    CurrentStep += 1;
                }
            }
            else if (lb_Title.Text.Equals(RegistType.Modify.Title))
            {
                if (false == InputValidation())
                    return;

                ModifyItem();
            }
        }

        /// <summary>
        /// After a Yes confirmation, posts the single Id inside bulk_update_id_list to the shutdown
        /// endpoint. Unlike the save methods, it shows no splash or wait cursor.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(TopLevelControl, "정말 삭제하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                string response = HttpService.doHttpPostRequestJson(Contents.Common.API_STORE_ITEMS_SHUTDOWN,
                    new JObject
                    {
                        { "bulk_update_id_list", JArray.FromObject(new[] { Id }) }
                    });

                if (Util.ResponseValidation(this, response) == "S0000")
                {
                    MetroMessageBox.Show(TopLevelControl, "삭제가 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    FunctionShowPrevPageEvent();
                }
            }
        }

        /// <summary>
        /// Runs only when the form becomes visible; hiding it changes nothing. SetLayout runs
        /// before SetInit so that the right row is showing while data loads.
        /// </summary>
        private void Store_Regist_Direct_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                SetLayout(CurrentStep);
                SetInit();
            }
        }

        /// <summary>
        /// The sender is the small delete button and its Parent is the slot. A Tag found in
        /// _uploadImages is a picked file, so it leaves the upload list; any other Tag is a stored
        /// image id and is queued for deletion. Either way the slot is emptied and the button
        /// disposed.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            if (_uploadImages.Contains((pictureBox.Parent as PictureBox).Tag.ToString()))
            {
                _uploadImages.Remove((pictureBox.Parent as PictureBox).Tag.ToString());
                // Releases the picked file, which the Bitmap holds open.
                (pictureBox.Parent as PictureBox).Image.Dispose();
            }
            else
            {
                // Convert.ToInt32 turns the boxed id placed in Tag by SetInit into the integer
                // sent as delete_images.
                _deleteImages.Add(Convert.ToInt32((pictureBox.Parent as PictureBox).Tag));
            }

            (pictureBox.Parent as PictureBox).Image = null;
            (pictureBox.Parent as PictureBox).Tag = null;
            // Disposing the button also removes it from the slot's Controls.
            pictureBox.Dispose();
        }

        /// <summary>
        /// Fills the empty slots in name order with the chosen files. The whole selection is
        /// rejected if it holds more files than there are empty slots. With two slots filled, four
        /// files are rejected and three files fill slots 3 to 5.
        /// </summary>
        private void btn_AddImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Open Image";
                dialog.Filter ="Image Files (*.bmp;*.jpg;*.jpeg,*.png)|*.BMP;*.JPG;*.JPEG;*.PNG;*.bmp;*.jpg;*.jpeg;*.png";
                dialog.Multiselect = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A slot counts as empty when its Image is null.
                    PictureBox[] pbs = pnl_S3.Controls.OfType<PictureBox>().Where(val => val.Image == null).OrderBy(i => i.Name).ToArray();
                    if (dialog.FileNames.Length > 5 || dialog.FileNames.Length > pbs.Length)
                    {
                        MetroMessageBox.Show(this.TopLevelControl, "사진은 최대 5개까지만 등록할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    foreach (var file in dialog.FileNames.Select((value, index) => new { index, value }))
                    {
                        // Each path is kept in Tag and in _uploadImages, so the slot reads as a
                        // new upload in DeleteButton_Click.
                        pbs[file.index].Image = new Bitmap(dialog.FileNames[file.index]);
                        pbs[file.index].Tag = dialog.FileNames[file.index];

                        var deleteButton = new PictureBox();
                        deleteButton.Size = new Size(24, 24);
                        deleteButton.BackgroundImage = Properties.Resources._11_02;
                        deleteButton.BackColor = Color.Transparent;
                        deleteButton.Click += DeleteButton_Click;

                        pbs[file.index].Controls.Add(deleteButton);

                        _uploadImages.Add(dialog.FileNames[file.index]);
                    }
                }
            }
        }

        /// <summary>
        /// Turning options on shows the title widgets, then either creates two blank rows or shows
        /// the existing ones. Turning them off only hides the rows, so switching back restores what
        /// was entered.
        /// </summary>
        private void tg_Option_CheckedChanged(object sender, EventArgs e)
        {
            if (tg_Option.Checked)
            {
                lb_OptionName.Visible = true;
                lb_OptionDescription.Visible = true;
                lb_OptionValue.Visible = true;
                tb_OptionTitle.Visible = true;

                if (flp_OptionList.Controls.OfType<Item_Option>().Count() == 0)
                {
                    // Two rows are created because flp_OptionList_ControlChange never lets the
                    // first two rows be removed. Both count as new uploads.
                    for (int index = 0; index < 2; index++)
                    {
                        flp_OptionList.SuspendLayout();

                        var itemOption = new Item_Option();
                        itemOption.AddClicked += Option_AddClicked;
                        itemOption.RemoveClicked += Option_RemoveClicked;
                        flp_OptionList.Controls.Add(itemOption);

                        flp_OptionList.ResumeLayout();

                        _uploadOptions.Add(itemOption);
                    }

                    flp_OptionList_ControlChange();
                }
                else
                {
                    foreach (Item_Option control in flp_OptionList.Controls.OfType<Item_Option>())
                    {
                        control.Visible = true;
                    }
                }
            }
            else
            {
                lb_OptionName.Visible = false;
                lb_OptionDescription.Visible = false;
                lb_OptionValue.Visible = false;
                tb_OptionTitle.Visible = false;

                foreach (Item_Option control in flp_OptionList.Controls.OfType<Item_Option>())
                {
                    control.Visible = false;
                }
            }
        }

        /// <summary>
        /// Button flags are recomputed first. A row created in this session is dropped from
        /// _uploadOptions; any other row is a stored option whose Tag id is queued for deletion.
        /// </summary>
        private void Option_RemoveClicked(object sender, EventArgs e)
        {
            flp_OptionList_ControlChange();

            if (_uploadOptions.Contains(sender as Item_Option))
            {
                _uploadOptions.Remove(sender as Item_Option);
            }
            else
            {
                _deleteOptions.Add(Convert.ToInt32((sender as Item_Option).Tag));
            }
        }

        /// <summary>
        /// The toggle is cleared first so its handler hides the labels. The loop runs backward
        /// because disposing a row removes it from the collection and shifts later indices. Header
        /// controls stay, and only _uploadOptions is cleared, so callers reset _deleteOptions
        /// themselves.
        /// </summary>
        private void ClearOptionList()
        {
            flp_OptionList.SuspendLayout();
            tg_Option.Checked = false;

            for (int index = flp_OptionList.Controls.Count - 1; index >= 0; index--)
            {
                if (flp_OptionList.Controls[index] is Item_Option)
                {
                    flp_OptionList.Controls[index].Dispose();
                }
            }

            flp_OptionList.ResumeLayout();

            _uploadOptions.Clear();
        }

        /// <summary>
        /// The limit of 10 counts every row, stored and new alike. The new row goes to the end and
        /// becomes the one with the add button.
        /// </summary>
        private void Option_AddClicked(object sender, EventArgs e)
        {
            if (flp_OptionList.Controls.OfType<Item_Option>().Count() >= 10)
            {
                MetroMessageBox.Show(TopLevelControl, "옵션은 최대 10개까지만 허용합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var itemOption = new Item_Option();
            itemOption.AddClicked += Option_AddClicked;
            itemOption.RemoveClicked += Option_RemoveClicked;
            flp_OptionList.Controls.Add(itemOption);
            flp_OptionList_ControlChange();

            _uploadOptions.Add(itemOption);
        }

        /// <summary>
        /// Only the last row gets the add button, and only rows from index 2 onward can be removed.
        /// With four rows, row 3 has the add button and rows 2 and 3 can be removed.
        /// </summary>
        private void flp_OptionList_ControlChange()
        {
            var items = flp_OptionList.Controls.OfType<Item_Option>();

            for (int index = 0; index < items.Count(); index++)
            {
                if (index == items.Count() - 1)
                {
                    items.ElementAt(index).IsAdd = true;
                }
                else
                {
                    items.ElementAt(index).IsAdd = false;
                }

                if (index >= 2)
                {
                    items.ElementAt(index).IsRemove = true;
                }
                else
                {
                    items.ElementAt(index).IsRemove = false;
                }

                items.ElementAt(index).Refresh();
            }
        }

        /// <summary>
        /// Works like the option toggle, but starts with one blank row and has no title box.
        /// </summary>
        private void tg_Extra_CheckedChanged(object sender, EventArgs e)
        {
            if (tg_Extra.Checked)
            {
                lb_ExtraName.Visible = true;
                lb_ExtraDescription.Visible = true;

                if (flp_ExtraList.Controls.OfType<Item_Extra>().Count() == 0)
                {
                    flp_ExtraList.SuspendLayout();

                    var itemExtra = new Item_Extra();
                    itemExtra.AddClicked += Extra_AddClicked;
                    itemExtra.RemoveClicked += Extra_RemoveClicked;
                    flp_ExtraList.Controls.Add(itemExtra);

                    flp_ExtraList.ResumeLayout();

                    flp_ExtraList_ControlChange();


                    _uploadExtras.Add(itemExtra);
                }
                else
                {
                    foreach (Item_Extra control in flp_ExtraList.Controls.OfType<Item_Extra>())
                    {
                        control.Visible = true;
                    }
                }
            }
            else
            {
                lb_ExtraName.Visible = false;
                lb_ExtraDescription.Visible = false;

                foreach (Item_Extra control in flp_ExtraList.Controls.OfType<Item_Extra>())
                {
                    control.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same bookkeeping as Option_RemoveClicked: a new row leaves _uploadExtras, and a stored
        /// row's id goes to _deleteExtras.
        /// </summary>
        private void Extra_RemoveClicked(object sender, EventArgs e)
        {
            flp_ExtraList_ControlChange();

            if (_uploadExtras.Contains(sender as Item_Extra))
            {
                _uploadExtras.Remove(sender as Item_Extra);
            }
            else
            {
                _deleteExtras.Add(Convert.ToInt32((sender as Item_Extra).Tag));
            }
        }

        /// <summary>
        /// Extras share the limit of 10 rows, counting stored and new rows.
        /// </summary>
        private void Extra_AddClicked(object sender, EventArgs e)
        {
            if (flp_ExtraList.Controls.OfType<Item_Extra>().Count() >= 10)
            {
                MetroMessageBox.Show(TopLevelControl, "추가상품은 최대 10개까지만 허용합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var itemExtra = new Item_Extra();
            itemExtra.AddClicked += Extra_AddClicked;
            itemExtra.RemoveClicked += Extra_RemoveClicked;
            flp_ExtraList.Controls.Add(itemExtra);
            flp_ExtraList_ControlChange();

            _uploadExtras.Add(itemExtra);
        }

        /// <summary>
        /// Mirrors ClearOptionList: backward disposal, the toggle cleared first, and only the
        /// upload list emptied.
        /// </summary>
        private void ClearExtraList()
        {
            flp_ExtraList.SuspendLayout();
            tg_Extra.Checked = false;

            for (int index = flp_ExtraList.Controls.Count - 1; index >= 0; index--)
            {
                if (flp_ExtraList.Controls[index] is Item_Extra)
                {
                    flp_ExtraList.Controls[index].Dispose();
                }
            }

            flp_ExtraList.ResumeLayout();

            _uploadExtras.Clear();
        }

        /// <summary>
        /// Differs from the option rule in one point: only the first row is kept, so rows from
        /// index 1 onward can be removed.
        /// </summary>
        private void flp_ExtraList_ControlChange()
        {
            var items = flp_ExtraList.Controls.OfType<Item_Extra>();

            for (int index = 0; index < items.Count(); index++)
            {
                if (index == items.Count() - 1)
                {
                    items.ElementAt(index).IsAdd = true;
                }
                else
                {
                    items.ElementAt(index).IsAdd = false;
                }

                if (index >= 1)
                {
                    items.ElementAt(index).IsRemove = true;
                }
                else
                {
                    items.ElementAt(index).IsRemove = false;
                }

                items.ElementAt(index).Refresh();
            }
        }

        /// <summary>
        /// Runs when either price changes and recomputes the rate only when both are filled. The
        /// rate is the discount rounded up: 10000 and 6999 give 30.01, shown as 31%. A price at or
        /// above the original shows 0%.
        /// </summary>
        private void tb_OriginalPrice_Price_TextChanged(object sender, EventArgs e)
        {
            if (!(string.IsNullOrEmpty(tb_OriginalPrice.Text) || string.IsNullOrEmpty(tb_Price.Text)))
            {
                tb_DiscountRate.Text = $"{((Convert.ToInt32(tb_OriginalPrice.Text) > Convert.ToInt32(tb_Price.Text)) ? Math.Ceiling((double.Parse(tb_OriginalPrice.Text) - double.Parse(tb_Price.Text)) / double.Parse(tb_OriginalPrice.Text) * 100) : 0)}%";
            }

            // Changing the original price also rewrites the hint with 70 percent of it. For 10000
            // the hint reads 7,000, using the fixed 0.7 factor rather than the shop's minimum-rate
            // preference.
            if (sender == tb_OriginalPrice && !string.IsNullOrEmpty(tb_OriginalPrice.Text))
            {
                label11.Text = string.Format("라스트오더 정책상 마감할인 상품은 최소 30% 이상 할인된 가격이어야 합니다. \r\n(원래 가격 기준 {0:#,0}원 이하로 입력)", Convert.ToInt32(tb_OriginalPrice.Text) * 0.7);
            }
        }

        /// <summary>
        /// Rounds up at the given number of decimals: RoundUp(3.141, 2) scales to 314.1, takes the
        /// ceiling 315 and returns 3.15.
        /// </summary>
        private double RoundUp(double input, int places)
        {
            double multiplier = Math.Pow(10, places);
            return Math.Ceiling(input * multiplier) / multiplier;
        }

        /// <summary>
        /// Replaces the category items with the tag names from the API; a failed request leaves the
        /// existing items unchanged.
        /// </summary>
        private void SetTags()
        {
            string response = HttpService.doHttpGetRequest(Contents.Common.API_STORE_TAGS);
            if (Util.ResponseValidation(this, response) == "S0000")
            {
                Tags tags = Newtonsoft.Json.JsonConvert.DeserializeObject<Tags>(response);
                cb_Category.Items.Clear();
                foreach (var value in tags.data)
                {
                    cb_Category.Items.Add(value.name);
                }
            }
        }

        /// <summary>
        /// Filters typed characters only; text set from code, such as the values SetInit fills in,
        /// does not pass through this handler.
        /// </summary>
        private void NumericTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Number, Backspace Key
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back));
        }
    }
}
