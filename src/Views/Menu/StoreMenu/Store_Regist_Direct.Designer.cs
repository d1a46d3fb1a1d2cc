namespace ZalreVex.Views.Menu.StoreMenu
{
    partial class Store_Regist_Direct
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Store_Regist_Direct));
            MetroFramework.Controls.CheckBoxProperties checkBoxProperties1 = new MetroFramework.Controls.CheckBoxProperties();
            this.tlp_StepByStep = new System.Windows.Forms.TableLayoutPanel();
            this.flp_ExtraList = new System.Windows.Forms.FlowLayoutPanel();
            this.label34 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tg_Extra = new MetroFramework.Controls.MetroToggle();
            this.label36 = new System.Windows.Forms.Label();
            this.lb_ExtraName = new System.Windows.Forms.Label();
            this.lb_ExtraDescription = new System.Windows.Forms.Label();
            this.flp_OptionList = new System.Windows.Forms.FlowLayoutPanel();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tg_Option = new MetroFramework.Controls.MetroToggle();
            this.label29 = new System.Windows.Forms.Label();
            this.lb_OptionName = new System.Windows.Forms.Label();
            this.lb_OptionDescription = new System.Windows.Forms.Label();
            this.lb_OptionValue = new System.Windows.Forms.Label();
            this.tb_OptionTitle = new MetroFramework.Controls.MetroTextBox();
            this.pnl_S3 = new System.Windows.Forms.Panel();
            this.pb_Image4 = new System.Windows.Forms.PictureBox();
            this.pb_Image3 = new System.Windows.Forms.PictureBox();
            this.pb_Image2 = new System.Windows.Forms.PictureBox();
            this.pb_Image1 = new System.Windows.Forms.PictureBox();
            this.pb_Image5 = new System.Windows.Forms.PictureBox();
            this.btn_AddImage = new MetroFramework.Controls.MetroButton();
            this.tb_Description = new MetroFramework.Controls.MetroTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pnl_S2 = new System.Windows.Forms.Panel();
            this.rb_Inactivate = new MetroFramework.Controls.MetroRadioButton();
            this.rb_Activate = new MetroFramework.Controls.MetroRadioButton();
            this.dtp_end_time = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pnl_S1 = new System.Windows.Forms.Panel();
            this.cb_Category = new MetroFramework.Controls.MetroCheckBoxComboBox();
            this.tb_DiscountRate = new MetroFramework.Controls.MetroTextBox();
            this.tb_Price = new MetroFramework.Controls.MetroTextBox();
            this.tb_OriginalPrice = new MetroFramework.Controls.MetroTextBox();
            this.tb_MaxSell = new MetroFramework.Controls.MetroTextBox();
            this.tb_MinSell = new MetroFramework.Controls.MetroTextBox();
            this.tb_Qty = new MetroFramework.Controls.MetroTextBox();
            this.tb_CookTime = new MetroFramework.Controls.MetroTextBox();
            this.tb_Name = new MetroFramework.Controls.MetroTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnl_Step = new System.Windows.Forms.Panel();
            this.lb_Step5 = new System.Windows.Forms.Label();
            this.lb_Step1 = new System.Windows.Forms.Label();
            this.lb_Step4 = new System.Windows.Forms.Label();
            this.lb_Step2 = new System.Windows.Forms.Label();
            this.lb_Step3 = new System.Windows.Forms.Label();
            this.btn_Completed = new MetroFramework.Controls.MetroTile();
            this.btn_Remove = new MetroFramework.Controls.MetroButton();
            this.btn_Cancel = new MetroFramework.Controls.MetroButton();
            this.lb_Title = new System.Windows.Forms.Label();
            this.tlp_StepByStep.SuspendLayout();
            this.flp_ExtraList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flp_OptionList.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnl_S3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image5)).BeginInit();
            this.pnl_S2.SuspendLayout();
            this.pnl_S1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_Step.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_StepByStep
            // 
            this.tlp_StepByStep.BackColor = System.Drawing.Color.White;
            this.tlp_StepByStep.ColumnCount = 1;
            this.tlp_StepByStep.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_StepByStep.Controls.Add(this.flp_ExtraList, 0, 4);
            this.tlp_StepByStep.Controls.Add(this.flp_OptionList, 0, 3);
            this.tlp_StepByStep.Controls.Add(this.pnl_S3, 0, 2);
            this.tlp_StepByStep.Controls.Add(this.pnl_S2, 0, 1);
            this.tlp_StepByStep.Controls.Add(this.pnl_S1, 0, 0);
            this.tlp_StepByStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_StepByStep.Location = new System.Drawing.Point(0, 64);
            this.tlp_StepByStep.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_StepByStep.Name = "tlp_StepByStep";
            this.tlp_StepByStep.RowCount = 5;
            this.tlp_StepByStep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_StepByStep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_StepByStep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_StepByStep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_StepByStep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_StepByStep.Size = new System.Drawing.Size(680, 946);
            this.tlp_StepByStep.TabIndex = 0;
            // 
            // flp_ExtraList
            // 
            this.flp_ExtraList.AutoScroll = true;
            this.flp_ExtraList.Controls.Add(this.label34);
            this.flp_ExtraList.Controls.Add(this.label38);
            this.flp_ExtraList.Controls.Add(this.panel1);
            this.flp_ExtraList.Controls.Add(this.lb_ExtraName);
            this.flp_ExtraList.Controls.Add(this.lb_ExtraDescription);
            this.flp_ExtraList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_ExtraList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_ExtraList.Location = new System.Drawing.Point(0, 400);
            this.flp_ExtraList.Margin = new System.Windows.Forms.Padding(0);
            this.flp_ExtraList.Name = "flp_ExtraList";
            this.flp_ExtraList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flp_ExtraList.Size = new System.Drawing.Size(680, 546);
            this.flp_ExtraList.TabIndex = 18;
            this.flp_ExtraList.WrapContents = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label34.Location = new System.Drawing.Point(20, 20);
            this.label34.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(119, 27);
            this.label34.TabIndex = 2;
            this.label34.Text = "추가 상품 설정";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label38.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label38.Location = new System.Drawing.Point(20, 55);
            this.label38.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(431, 44);
            this.label38.TabIndex = 1;
            this.label38.Text = "본 상품 구매시 관련 있는 상품을 함께 구매 할 수 있도록 등록할 수 있습니다.\r\n필요 없는 경우 설정을 안 하셔도 됩니다.";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tg_Extra);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Location = new System.Drawing.Point(0, 99);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 60);
            this.panel1.TabIndex = 19;
            // 
            // tg_Extra
            // 
            this.tg_Extra.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.tg_Extra.Location = new System.Drawing.Point(190, 32);
            this.tg_Extra.Name = "tg_Extra";
            this.tg_Extra.Size = new System.Drawing.Size(93, 25);
            this.tg_Extra.Style = MetroFramework.MetroColorStyle.Red;
            this.tg_Extra.TabIndex = 1;
            this.tg_Extra.Text = "꺼짐";
            this.tg_Extra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tg_Extra.UseSelectable = true;
            this.tg_Extra.CheckedChanged += new System.EventHandler(this.tg_Extra_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label36.Location = new System.Drawing.Point(20, 32);
            this.label36.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(146, 25);
            this.label36.TabIndex = 1;
            this.label36.Text = "추가 상품 사용 여부";
            // 
            // lb_ExtraName
            // 
            this.lb_ExtraName.AutoSize = true;
            this.lb_ExtraName.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ExtraName.Location = new System.Drawing.Point(20, 191);
            this.lb_ExtraName.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.lb_ExtraName.Name = "lb_ExtraName";
            this.lb_ExtraName.Size = new System.Drawing.Size(110, 25);
            this.lb_ExtraName.TabIndex = 1;
            this.lb_ExtraName.Text = "추가 상품 설정";
            this.lb_ExtraName.Visible = false;
            // 
            // lb_ExtraDescription
            // 
            this.lb_ExtraDescription.AutoSize = true;
            this.lb_ExtraDescription.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ExtraDescription.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.lb_ExtraDescription.Location = new System.Drawing.Point(20, 224);
            this.lb_ExtraDescription.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.lb_ExtraDescription.Name = "lb_ExtraDescription";
            this.lb_ExtraDescription.Size = new System.Drawing.Size(358, 22);
            this.lb_ExtraDescription.TabIndex = 1;
            this.lb_ExtraDescription.Text = "추가 상품의 가격은 라스트오더 판매가에 추가되어 계산됩니다.";
            this.lb_ExtraDescription.Visible = false;
            // 
            // flp_OptionList
            // 
            this.flp_OptionList.AutoScroll = true;
            this.flp_OptionList.Controls.Add(this.label27);
            this.flp_OptionList.Controls.Add(this.label32);
            this.flp_OptionList.Controls.Add(this.panel5);
            this.flp_OptionList.Controls.Add(this.lb_OptionName);
            this.flp_OptionList.Controls.Add(this.lb_OptionDescription);
            this.flp_OptionList.Controls.Add(this.lb_OptionValue);
            this.flp_OptionList.Controls.Add(this.tb_OptionTitle);
            this.flp_OptionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_OptionList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_OptionList.Location = new System.Drawing.Point(0, 300);
            this.flp_OptionList.Margin = new System.Windows.Forms.Padding(0);
            this.flp_OptionList.Name = "flp_OptionList";
            this.flp_OptionList.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flp_OptionList.Size = new System.Drawing.Size(680, 100);
            this.flp_OptionList.TabIndex = 17;
            this.flp_OptionList.WrapContents = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label27.Location = new System.Drawing.Point(20, 20);
            this.label27.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(117, 27);
            this.label27.TabIndex = 2;
            this.label27.Text = "상품 옵션 설정";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label32.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label32.Location = new System.Drawing.Point(20, 55);
            this.label32.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(580, 44);
            this.label32.TabIndex = 1;
            this.label32.Text = "상품에 사이즈(대, 중, 소), 맛선택(보통맛, 매운맛) 같은 옵션 설정이 필요한 경우 설정하실 수 있습니다.\r\n옵션은 한 개만 설정이 가능합니다.\r\n";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.AutoSize = true;
            this.panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.tg_Option);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Location = new System.Drawing.Point(0, 99);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(249, 60);
            this.panel5.TabIndex = 3;
            // 
            // tg_Option
            // 
            this.tg_Option.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.tg_Option.Location = new System.Drawing.Point(153, 32);
            this.tg_Option.Name = "tg_Option";
            this.tg_Option.Size = new System.Drawing.Size(93, 25);
            this.tg_Option.Style = MetroFramework.MetroColorStyle.Red;
            this.tg_Option.TabIndex = 1;
            this.tg_Option.Text = "꺼짐";
            this.tg_Option.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tg_Option.UseSelectable = true;
            this.tg_Option.CheckedChanged += new System.EventHandler(this.tg_Option_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label29.Location = new System.Drawing.Point(20, 32);
            this.label29.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(112, 25);
            this.label29.TabIndex = 1;
            this.label29.Text = "옵션 사용 여부";
            // 
            // lb_OptionName
            // 
            this.lb_OptionName.AutoSize = true;
            this.lb_OptionName.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_OptionName.Location = new System.Drawing.Point(20, 191);
            this.lb_OptionName.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.lb_OptionName.Name = "lb_OptionName";
            this.lb_OptionName.Size = new System.Drawing.Size(57, 25);
            this.lb_OptionName.TabIndex = 15;
            this.lb_OptionName.Text = "옵션명";
            this.lb_OptionName.Visible = false;
            // 
            // lb_OptionDescription
            // 
            this.lb_OptionDescription.AutoSize = true;
            this.lb_OptionDescription.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_OptionDescription.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.lb_OptionDescription.Location = new System.Drawing.Point(20, 224);
            this.lb_OptionDescription.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.lb_OptionDescription.Name = "lb_OptionDescription";
            this.lb_OptionDescription.Size = new System.Drawing.Size(612, 22);
            this.lb_OptionDescription.TabIndex = 1;
            this.lb_OptionDescription.Text = "옵션값은 최소 2개 이상이어야 하며, 옵션 가격은 라스트오더 판매가에 추가(+) 또는 차감(-)되어 계산됩니다.";
            this.lb_OptionDescription.Visible = false;
            // 
            // lb_OptionValue
            // 
            this.lb_OptionValue.AutoSize = true;
            this.lb_OptionValue.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_OptionValue.Location = new System.Drawing.Point(20, 278);
            this.lb_OptionValue.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.lb_OptionValue.Name = "lb_OptionValue";
            this.lb_OptionValue.Size = new System.Drawing.Size(58, 25);
            this.lb_OptionValue.TabIndex = 1;
            this.lb_OptionValue.Text = "옵션값";
            this.lb_OptionValue.Visible = false;
            // 
            // tb_OptionTitle
            // 
            this.tb_OptionTitle.CustomButton.Image = null;
            this.tb_OptionTitle.CustomButton.Location = new System.Drawing.Point(580, 2);
            this.tb_OptionTitle.CustomButton.Name = "";
            this.tb_OptionTitle.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.tb_OptionTitle.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_OptionTitle.CustomButton.TabIndex = 1;
            this.tb_OptionTitle.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_OptionTitle.CustomButton.UseSelectable = true;
            this.tb_OptionTitle.CustomButton.Visible = false;
            this.tb_OptionTitle.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_OptionTitle.Lines = new string[0];
            this.tb_OptionTitle.Location = new System.Drawing.Point(20, 313);
            this.tb_OptionTitle.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_OptionTitle.MaxLength = 32767;
            this.tb_OptionTitle.Name = "tb_OptionTitle";
            this.tb_OptionTitle.PasswordChar = '\0';
            this.tb_OptionTitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_OptionTitle.SelectedText = "";
            this.tb_OptionTitle.SelectionLength = 0;
            this.tb_OptionTitle.SelectionStart = 0;
            this.tb_OptionTitle.ShortcutsEnabled = true;
            this.tb_OptionTitle.ShowClearButton = true;
            this.tb_OptionTitle.Size = new System.Drawing.Size(612, 34);
            this.tb_OptionTitle.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_OptionTitle.TabIndex = 2;
            this.tb_OptionTitle.UseSelectable = true;
            this.tb_OptionTitle.Visible = false;
            this.tb_OptionTitle.WaterMark = "예시) 맛 선택";
            this.tb_OptionTitle.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_OptionTitle.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // pnl_S3
            // 
            this.pnl_S3.AutoScroll = true;
            this.pnl_S3.BackColor = System.Drawing.Color.Transparent;
            this.pnl_S3.Controls.Add(this.pb_Image4);
            this.pnl_S3.Controls.Add(this.pb_Image3);
            this.pnl_S3.Controls.Add(this.pb_Image2);
            this.pnl_S3.Controls.Add(this.pb_Image1);
            this.pnl_S3.Controls.Add(this.pb_Image5);
            this.pnl_S3.Controls.Add(this.btn_AddImage);
            this.pnl_S3.Controls.Add(this.tb_Description);
            this.pnl_S3.Controls.Add(this.label25);
            this.pnl_S3.Controls.Add(this.label26);
            this.pnl_S3.Controls.Add(this.label30);
            this.pnl_S3.Controls.Add(this.label33);
            this.pnl_S3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_S3.Location = new System.Drawing.Point(0, 200);
            this.pnl_S3.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_S3.Name = "pnl_S3";
            this.pnl_S3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pnl_S3.Size = new System.Drawing.Size(680, 100);
            this.pnl_S3.TabIndex = 2;
            // 
            // pb_Image4
            // 
            this.pb_Image4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image4.BackgroundImage")));
            this.pb_Image4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image4.Location = new System.Drawing.Point(344, 221);
            this.pb_Image4.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image4.Name = "pb_Image4";
            this.pb_Image4.Size = new System.Drawing.Size(88, 88);
            this.pb_Image4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image4.TabIndex = 73;
            this.pb_Image4.TabStop = false;
            // 
            // pb_Image3
            // 
            this.pb_Image3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image3.BackgroundImage")));
            this.pb_Image3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image3.Location = new System.Drawing.Point(236, 221);
            this.pb_Image3.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image3.Name = "pb_Image3";
            this.pb_Image3.Size = new System.Drawing.Size(88, 88);
            this.pb_Image3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image3.TabIndex = 73;
            this.pb_Image3.TabStop = false;
            // 
            // pb_Image2
            // 
            this.pb_Image2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image2.BackgroundImage")));
            this.pb_Image2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image2.Location = new System.Drawing.Point(128, 221);
            this.pb_Image2.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image2.Name = "pb_Image2";
            this.pb_Image2.Size = new System.Drawing.Size(88, 88);
            this.pb_Image2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image2.TabIndex = 73;
            this.pb_Image2.TabStop = false;
            // 
            // pb_Image1
            // 
            this.pb_Image1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image1.BackgroundImage")));
            this.pb_Image1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image1.Location = new System.Drawing.Point(20, 221);
            this.pb_Image1.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image1.Name = "pb_Image1";
            this.pb_Image1.Size = new System.Drawing.Size(88, 88);
            this.pb_Image1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image1.TabIndex = 73;
            this.pb_Image1.TabStop = false;
            // 
            // pb_Image5
            // 
            this.pb_Image5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image5.BackgroundImage")));
            this.pb_Image5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image5.Location = new System.Drawing.Point(452, 221);
            this.pb_Image5.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image5.Name = "pb_Image5";
            this.pb_Image5.Size = new System.Drawing.Size(88, 88);
            this.pb_Image5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image5.TabIndex = 73;
            this.pb_Image5.TabStop = false;
            // 
            // btn_AddImage
            // 
            this.btn_AddImage.BackColor = System.Drawing.Color.White;
            this.btn_AddImage.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_AddImage.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_AddImage.Highlight = true;
            this.btn_AddImage.Location = new System.Drawing.Point(20, 175);
            this.btn_AddImage.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.btn_AddImage.Name = "btn_AddImage";
            this.btn_AddImage.Size = new System.Drawing.Size(334, 36);
            this.btn_AddImage.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_AddImage.TabIndex = 1;
            this.btn_AddImage.TabStop = false;
            this.btn_AddImage.Text = "사진추가";
            this.btn_AddImage.UseCustomBackColor = true;
            this.btn_AddImage.UseCustomForeColor = true;
            this.btn_AddImage.UseSelectable = true;
            this.btn_AddImage.Click += new System.EventHandler(this.btn_AddImage_Click);
            // 
            // tb_Description
            // 
            this.tb_Description.CustomButton.Image = null;
            this.tb_Description.CustomButton.Location = new System.Drawing.Point(482, 2);
            this.tb_Description.CustomButton.Name = "";
            this.tb_Description.CustomButton.Size = new System.Drawing.Size(127, 127);
            this.tb_Description.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_Description.CustomButton.TabIndex = 1;
            this.tb_Description.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_Description.CustomButton.UseSelectable = true;
            this.tb_Description.CustomButton.Visible = false;
            this.tb_Description.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_Description.IconRight = true;
            this.tb_Description.Lines = new string[0];
            this.tb_Description.Location = new System.Drawing.Point(20, 375);
            this.tb_Description.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_Description.MaxLength = 32767;
            this.tb_Description.Multiline = true;
            this.tb_Description.Name = "tb_Description";
            this.tb_Description.PasswordChar = '\0';
            this.tb_Description.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Description.SelectedText = "";
            this.tb_Description.SelectionLength = 0;
            this.tb_Description.SelectionStart = 0;
            this.tb_Description.ShortcutsEnabled = true;
            this.tb_Description.ShowClearButton = true;
            this.tb_Description.Size = new System.Drawing.Size(612, 132);
            this.tb_Description.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Description.TabIndex = 2;
            this.tb_Description.UseSelectable = true;
            this.tb_Description.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_Description.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label25.Location = new System.Drawing.Point(20, 20);
            this.label25.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(119, 27);
            this.label25.TabIndex = 2;
            this.label25.Text = "상품 상세 정보";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label26.Location = new System.Drawing.Point(20, 340);
            this.label26.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(146, 25);
            this.label26.TabIndex = 1;
            this.label26.Text = "상품 소개(선택입력)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label30.Location = new System.Drawing.Point(20, 79);
            this.label30.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(111, 25);
            this.label30.TabIndex = 1;
            this.label30.Text = "상품 대표 사진";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label33.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label33.Location = new System.Drawing.Point(20, 112);
            this.label33.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(329, 44);
            this.label33.TabIndex = 1;
            this.label33.Text = "최소 1장 필수이며, 최대 5장까지 등록이 가능합니다.\r\n정사각형 비율의 사진 권장, 잘 나온 사진으로 올려주세요.";
            // 
            // pnl_S2
            // 
            this.pnl_S2.AutoScroll = true;
            this.pnl_S2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_S2.Controls.Add(this.rb_Inactivate);
            this.pnl_S2.Controls.Add(this.rb_Activate);
            this.pnl_S2.Controls.Add(this.dtp_end_time);
            this.pnl_S2.Controls.Add(this.label15);
            this.pnl_S2.Controls.Add(this.label20);
            this.pnl_S2.Controls.Add(this.label23);
            this.pnl_S2.Controls.Add(this.label24);
            this.pnl_S2.Controls.Add(this.label17);
            this.pnl_S2.Controls.Add(this.label16);
            this.pnl_S2.Controls.Add(this.label19);
            this.pnl_S2.Controls.Add(this.label21);
            this.pnl_S2.Controls.Add(this.label18);
            this.pnl_S2.Controls.Add(this.label22);
            this.pnl_S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_S2.Location = new System.Drawing.Point(0, 100);
            this.pnl_S2.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_S2.Name = "pnl_S2";
            this.pnl_S2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pnl_S2.Size = new System.Drawing.Size(680, 100);
            this.pnl_S2.TabIndex = 1;
            // 
            // rb_Inactivate
            // 
            this.rb_Inactivate.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Inactivate.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.rb_Inactivate.Location = new System.Drawing.Point(116, 495);
            this.rb_Inactivate.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.rb_Inactivate.Name = "rb_Inactivate";
            this.rb_Inactivate.Size = new System.Drawing.Size(88, 30);
            this.rb_Inactivate.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Inactivate.TabIndex = 3;
            this.rb_Inactivate.Text = "판매중지";
            this.rb_Inactivate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Inactivate.UseSelectable = true;
            // 
            // rb_Activate
            // 
            this.rb_Activate.Checked = true;
            this.rb_Activate.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Activate.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.rb_Activate.Location = new System.Drawing.Point(20, 495);
            this.rb_Activate.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.rb_Activate.Name = "rb_Activate";
            this.rb_Activate.Size = new System.Drawing.Size(76, 30);
            this.rb_Activate.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Activate.TabIndex = 2;
            this.rb_Activate.TabStop = true;
            this.rb_Activate.Text = "판매중";
            this.rb_Activate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Activate.UseSelectable = true;
            // 
            // dtp_end_time
            // 
            this.dtp_end_time.CustomFormat = "HH:mm";
            this.dtp_end_time.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtp_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_end_time.Location = new System.Drawing.Point(20, 362);
            this.dtp_end_time.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.dtp_end_time.Name = "dtp_end_time";
            this.dtp_end_time.ShowUpDown = true;
            this.dtp_end_time.Size = new System.Drawing.Size(226, 36);
            this.dtp_end_time.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 27);
            this.label15.TabIndex = 2;
            this.label15.Text = "판매 설정";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label20.Location = new System.Drawing.Point(20, 275);
            this.label20.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(156, 25);
            this.label20.TabIndex = 1;
            this.label20.Text = "라스트오더 마감 시간";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label23.Location = new System.Drawing.Point(256, 371);
            this.label23.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(111, 25);
            this.label23.TabIndex = 1;
            this.label23.Text = "까지 주문 가능";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label24.Location = new System.Drawing.Point(20, 460);
            this.label24.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(76, 25);
            this.label24.TabIndex = 1;
            this.label24.Text = "판매 상태";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label17.Location = new System.Drawing.Point(20, 136);
            this.label17.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 25);
            this.label17.TabIndex = 1;
            this.label17.Text = "수동 판매 시작";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label16.Location = new System.Drawing.Point(20, 79);
            this.label16.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 25);
            this.label16.TabIndex = 1;
            this.label16.Text = "판매 시작 방법";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label19.Location = new System.Drawing.Point(20, 199);
            this.label19.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(351, 44);
            this.label19.TabIndex = 1;
            this.label19.Text = "(안내) 매일 특정 시간에, 자동으로 판매 시작되기를 원하시면, \r\n상품 등록이 끝난 후에 고객센터로 연락주시기 바랍니다.";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label21.Location = new System.Drawing.Point(20, 308);
            this.label21.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(414, 44);
            this.label21.TabIndex = 1;
            this.label21.Text = "판매 시작된 상품의 마감할인 종료 시간입니다. \r\n상품 준비 시간, 영업 시간 등을 고려하여 적절한 시간으로 설정해주세요.";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label18.Location = new System.Drawing.Point(20, 169);
            this.label18.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(341, 22);
            this.label18.TabIndex = 1;
            this.label18.Text = "정해진 시간 없이, 상황에 따라 가게에서 직접 판매 시작 처리";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(255, 64, 64);
            this.label22.Location = new System.Drawing.Point(20, 406);
            this.label22.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(330, 22);
            this.label22.TabIndex = 1;
            this.label22.Text = "가게 정보에 설정된 영업시간 내에서만 입력이 가능합니다";
            // 
            // pnl_S1
            // 
            this.pnl_S1.AutoScroll = true;
            this.pnl_S1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_S1.Controls.Add(this.cb_Category);
            this.pnl_S1.Controls.Add(this.tb_DiscountRate);
            this.pnl_S1.Controls.Add(this.tb_Price);
            this.pnl_S1.Controls.Add(this.tb_OriginalPrice);
            this.pnl_S1.Controls.Add(this.tb_MaxSell);
            this.pnl_S1.Controls.Add(this.tb_MinSell);
            this.pnl_S1.Controls.Add(this.tb_Qty);
            this.pnl_S1.Controls.Add(this.tb_CookTime);
            this.pnl_S1.Controls.Add(this.tb_Name);
            this.pnl_S1.Controls.Add(this.label11);
            this.pnl_S1.Controls.Add(this.label9);
            this.pnl_S1.Controls.Add(this.label7);
            this.pnl_S1.Controls.Add(this.label8);
            this.pnl_S1.Controls.Add(this.label4);
            this.pnl_S1.Controls.Add(this.label14);
            this.pnl_S1.Controls.Add(this.label13);
            this.pnl_S1.Controls.Add(this.label10);
            this.pnl_S1.Controls.Add(this.label5);
            this.pnl_S1.Controls.Add(this.label3);
            this.pnl_S1.Controls.Add(this.label2);
            this.pnl_S1.Controls.Add(this.label6);
            this.pnl_S1.Controls.Add(this.label1);
            this.pnl_S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_S1.Location = new System.Drawing.Point(0, 0);
            this.pnl_S1.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_S1.Name = "pnl_S1";
            this.pnl_S1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pnl_S1.Size = new System.Drawing.Size(680, 100);
            this.pnl_S1.TabIndex = 0;
            // 
            // cb_Category
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_Category.CheckBoxProperties = checkBoxProperties1;
            this.cb_Category.DisplayMemberSingleItem = "";
            this.cb_Category.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_Category.FormattingEnabled = true;
            this.cb_Category.Location = new System.Drawing.Point(20, 102);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Size = new System.Drawing.Size(612, 37);
            this.cb_Category.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Category.TabIndex = 9;
            this.cb_Category.UseSelectable = true;
            // 
            // tb_DiscountRate
            // 
            this.tb_DiscountRate.CustomButton.Image = null;
            this.tb_DiscountRate.CustomButton.Location = new System.Drawing.Point(80, 2);
            this.tb_DiscountRate.CustomButton.Name = "";
            this.tb_DiscountRate.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_DiscountRate.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_DiscountRate.CustomButton.TabIndex = 1;
            this.tb_DiscountRate.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_DiscountRate.CustomButton.UseSelectable = true;
            this.tb_DiscountRate.CustomButton.Visible = false;
            this.tb_DiscountRate.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_DiscountRate.IconRight = true;
            this.tb_DiscountRate.Lines = new string[] {
        "0%"};
            this.tb_DiscountRate.Location = new System.Drawing.Point(366, 736);
            this.tb_DiscountRate.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_DiscountRate.MaxLength = 32767;
            this.tb_DiscountRate.Name = "tb_DiscountRate";
            this.tb_DiscountRate.PasswordChar = '\0';
            this.tb_DiscountRate.ReadOnly = true;
            this.tb_DiscountRate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_DiscountRate.SelectedText = "";
            this.tb_DiscountRate.SelectionLength = 0;
            this.tb_DiscountRate.SelectionStart = 0;
            this.tb_DiscountRate.ShortcutsEnabled = true;
            this.tb_DiscountRate.ShowClearButton = true;
            this.tb_DiscountRate.Size = new System.Drawing.Size(122, 44);
            this.tb_DiscountRate.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_DiscountRate.TabIndex = 5;
            this.tb_DiscountRate.TabStop = false;
            this.tb_DiscountRate.Text = "0%";
            this.tb_DiscountRate.UseSelectable = true;
            this.tb_DiscountRate.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_DiscountRate.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // tb_Price
            // 
            this.tb_Price.CustomButton.Image = null;
            this.tb_Price.CustomButton.Location = new System.Drawing.Point(284, 2);
            this.tb_Price.CustomButton.Name = "";
            this.tb_Price.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_Price.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_Price.CustomButton.TabIndex = 1;
            this.tb_Price.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_Price.CustomButton.UseSelectable = true;
            this.tb_Price.CustomButton.Visible = false;
            this.tb_Price.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_Price.IconRight = true;
            this.tb_Price.Lines = new string[0];
            this.tb_Price.Location = new System.Drawing.Point(20, 736);
            this.tb_Price.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_Price.MaxLength = 32767;
            this.tb_Price.Name = "tb_Price";
            this.tb_Price.PasswordChar = '\0';
            this.tb_Price.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Price.SelectedText = "";
            this.tb_Price.SelectionLength = 0;
            this.tb_Price.SelectionStart = 0;
            this.tb_Price.ShortcutsEnabled = true;
            this.tb_Price.ShowClearButton = true;
            this.tb_Price.Size = new System.Drawing.Size(326, 44);
            this.tb_Price.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Price.TabIndex = 5;
            this.tb_Price.UseSelectable = true;
            this.tb_Price.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_Price.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Price.TextChanged += new System.EventHandler(this.tb_OriginalPrice_Price_TextChanged);
            this.tb_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextbox_KeyPress);
            // 
            // tb_OriginalPrice
            // 
            this.tb_OriginalPrice.CustomButton.Image = null;
            this.tb_OriginalPrice.CustomButton.Location = new System.Drawing.Point(284, 2);
            this.tb_OriginalPrice.CustomButton.Name = "";
            this.tb_OriginalPrice.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_OriginalPrice.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_OriginalPrice.CustomButton.TabIndex = 1;
            this.tb_OriginalPrice.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_OriginalPrice.CustomButton.UseSelectable = true;
            this.tb_OriginalPrice.CustomButton.Visible = false;
            this.tb_OriginalPrice.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_OriginalPrice.IconRight = true;
            this.tb_OriginalPrice.Lines = new string[0];
            this.tb_OriginalPrice.Location = new System.Drawing.Point(20, 543);
            this.tb_OriginalPrice.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_OriginalPrice.MaxLength = 32767;
            this.tb_OriginalPrice.Name = "tb_OriginalPrice";
            this.tb_OriginalPrice.PasswordChar = '\0';
            this.tb_OriginalPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_OriginalPrice.SelectedText = "";
            this.tb_OriginalPrice.SelectionLength = 0;
            this.tb_OriginalPrice.SelectionStart = 0;
            this.tb_OriginalPrice.ShortcutsEnabled = true;
            this.tb_OriginalPrice.ShowClearButton = true;
            this.tb_OriginalPrice.Size = new System.Drawing.Size(326, 44);
            this.tb_OriginalPrice.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_OriginalPrice.TabIndex = 4;
            this.tb_OriginalPrice.UseSelectable = true;
            this.tb_OriginalPrice.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_OriginalPrice.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_OriginalPrice.TextChanged += new System.EventHandler(this.tb_OriginalPrice_Price_TextChanged);
            this.tb_OriginalPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextbox_KeyPress);
            // 
            // tb_MaxSell
            // 
            this.tb_MaxSell.CustomButton.Image = null;
            this.tb_MaxSell.CustomButton.Location = new System.Drawing.Point(249, 2);
            this.tb_MaxSell.CustomButton.Name = "";
            this.tb_MaxSell.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_MaxSell.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_MaxSell.CustomButton.TabIndex = 1;
            this.tb_MaxSell.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_MaxSell.CustomButton.UseSelectable = true;
            this.tb_MaxSell.CustomButton.Visible = false;
            this.tb_MaxSell.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_MaxSell.IconRight = true;
            this.tb_MaxSell.Lines = new string[0];
            this.tb_MaxSell.Location = new System.Drawing.Point(341, 962);
            this.tb_MaxSell.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.tb_MaxSell.MaxLength = 32767;
            this.tb_MaxSell.Name = "tb_MaxSell";
            this.tb_MaxSell.PasswordChar = '\0';
            this.tb_MaxSell.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_MaxSell.SelectedText = "";
            this.tb_MaxSell.SelectionLength = 0;
            this.tb_MaxSell.SelectionStart = 0;
            this.tb_MaxSell.ShortcutsEnabled = true;
            this.tb_MaxSell.ShowClearButton = true;
            this.tb_MaxSell.Size = new System.Drawing.Size(291, 44);
            this.tb_MaxSell.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_MaxSell.TabIndex = 8;
            this.tb_MaxSell.UseSelectable = true;
            this.tb_MaxSell.WaterMark = "최대수량";
            this.tb_MaxSell.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_MaxSell.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_MaxSell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextbox_KeyPress);
            // 
            // tb_MinSell
            // 
            this.tb_MinSell.CustomButton.Image = null;
            this.tb_MinSell.CustomButton.Location = new System.Drawing.Point(249, 2);
            this.tb_MinSell.CustomButton.Name = "";
            this.tb_MinSell.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_MinSell.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_MinSell.CustomButton.TabIndex = 1;
            this.tb_MinSell.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_MinSell.CustomButton.UseSelectable = true;
            this.tb_MinSell.CustomButton.Visible = false;
            this.tb_MinSell.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_MinSell.IconRight = true;
            this.tb_MinSell.Lines = new string[0];
            this.tb_MinSell.Location = new System.Drawing.Point(20, 962);
            this.tb_MinSell.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.tb_MinSell.MaxLength = 32767;
            this.tb_MinSell.Name = "tb_MinSell";
            this.tb_MinSell.PasswordChar = '\0';
            this.tb_MinSell.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_MinSell.SelectedText = "";
            this.tb_MinSell.SelectionLength = 0;
            this.tb_MinSell.SelectionStart = 0;
            this.tb_MinSell.ShortcutsEnabled = true;
            this.tb_MinSell.ShowClearButton = true;
            this.tb_MinSell.Size = new System.Drawing.Size(291, 44);
            this.tb_MinSell.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_MinSell.TabIndex = 7;
            this.tb_MinSell.UseSelectable = true;
            this.tb_MinSell.WaterMark = "최소수량";
            this.tb_MinSell.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_MinSell.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_MinSell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextbox_KeyPress);
            // 
            // tb_Qty
            // 
            this.tb_Qty.CustomButton.Image = null;
            this.tb_Qty.CustomButton.Location = new System.Drawing.Point(284, 2);
            this.tb_Qty.CustomButton.Name = "";
            this.tb_Qty.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_Qty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_Qty.CustomButton.TabIndex = 1;
            this.tb_Qty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_Qty.CustomButton.UseSelectable = true;
            this.tb_Qty.CustomButton.Visible = false;
            this.tb_Qty.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_Qty.IconRight = true;
            this.tb_Qty.Lines = new string[0];
            this.tb_Qty.Location = new System.Drawing.Point(20, 851);
            this.tb_Qty.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_Qty.MaxLength = 32767;
            this.tb_Qty.Name = "tb_Qty";
            this.tb_Qty.PasswordChar = '\0';
            this.tb_Qty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Qty.SelectedText = "";
            this.tb_Qty.SelectionLength = 0;
            this.tb_Qty.SelectionStart = 0;
            this.tb_Qty.ShortcutsEnabled = true;
            this.tb_Qty.ShowClearButton = true;
            this.tb_Qty.Size = new System.Drawing.Size(326, 44);
            this.tb_Qty.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Qty.TabIndex = 6;
            this.tb_Qty.UseSelectable = true;
            this.tb_Qty.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_Qty.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Qty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextbox_KeyPress);
            // 
            // tb_CookTime
            // 
            this.tb_CookTime.CustomButton.Image = null;
            this.tb_CookTime.CustomButton.Location = new System.Drawing.Point(284, 2);
            this.tb_CookTime.CustomButton.Name = "";
            this.tb_CookTime.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_CookTime.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_CookTime.CustomButton.TabIndex = 1;
            this.tb_CookTime.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_CookTime.CustomButton.UseSelectable = true;
            this.tb_CookTime.CustomButton.Visible = false;
            this.tb_CookTime.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_CookTime.IconRight = true;
            this.tb_CookTime.Lines = new string[0];
            this.tb_CookTime.Location = new System.Drawing.Point(20, 347);
            this.tb_CookTime.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_CookTime.MaxLength = 32767;
            this.tb_CookTime.Name = "tb_CookTime";
            this.tb_CookTime.PasswordChar = '\0';
            this.tb_CookTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_CookTime.SelectedText = "";
            this.tb_CookTime.SelectionLength = 0;
            this.tb_CookTime.SelectionStart = 0;
            this.tb_CookTime.ShortcutsEnabled = true;
            this.tb_CookTime.ShowClearButton = true;
            this.tb_CookTime.Size = new System.Drawing.Size(326, 44);
            this.tb_CookTime.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_CookTime.TabIndex = 3;
            this.tb_CookTime.UseSelectable = true;
            this.tb_CookTime.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_CookTime.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_CookTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextbox_KeyPress);
            // 
            // tb_Name
            // 
            this.tb_Name.CustomButton.Image = null;
            this.tb_Name.CustomButton.Location = new System.Drawing.Point(570, 2);
            this.tb_Name.CustomButton.Name = "";
            this.tb_Name.CustomButton.Size = new System.Drawing.Size(39, 39);
            this.tb_Name.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_Name.CustomButton.TabIndex = 1;
            this.tb_Name.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_Name.CustomButton.UseSelectable = true;
            this.tb_Name.CustomButton.Visible = false;
            this.tb_Name.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_Name.Lines = new string[0];
            this.tb_Name.Location = new System.Drawing.Point(20, 206);
            this.tb_Name.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_Name.MaxLength = 32767;
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.PasswordChar = '\0';
            this.tb_Name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Name.SelectedText = "";
            this.tb_Name.SelectionLength = 0;
            this.tb_Name.SelectionStart = 0;
            this.tb_Name.ShortcutsEnabled = true;
            this.tb_Name.ShowClearButton = true;
            this.tb_Name.Size = new System.Drawing.Size(612, 44);
            this.tb_Name.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Name.TabIndex = 2;
            this.tb_Name.UseSelectable = true;
            this.tb_Name.WaterMark = "상품명";
            this.tb_Name.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.tb_Name.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(20, 682);
            this.label11.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(452, 22);
            this.label11.TabIndex = 1;
            this.label11.Text = "라스트오더 정책상 마감할인 상품은 최소 30% 이상 할인된 가격이어야 합니다. ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label9.Location = new System.Drawing.Point(20, 595);
            this.label9.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(334, 22);
            this.label9.TabIndex = 1;
            this.label9.Text = "평상시 판매하는 가격을 입력해주세요. (최소 100원 이상)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label7.Location = new System.Drawing.Point(20, 399);
            this.label7.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(314, 22);
            this.label7.TabIndex = 1;
            this.label7.Text = "조리 및 포장에 소요되는 시간을 분으로 입력해주세요.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label8.Location = new System.Drawing.Point(20, 508);
            this.label8.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 25);
            this.label8.TabIndex = 1;
            this.label8.Text = "원래 가격";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label4.Location = new System.Drawing.Point(20, 258);
            this.label4.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(352, 22);
            this.label4.TabIndex = 1;
            this.label4.Text = "상품과 무관하거나 적절치 못한 키워드는 제재될 수 있습니다.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label14.Location = new System.Drawing.Point(20, 927);
            this.label14.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(209, 25);
            this.label14.TabIndex = 1;
            this.label14.Text = "주문 수량 제한 (한 번 주문시)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label13.Location = new System.Drawing.Point(20, 816);
            this.label13.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 25);
            this.label13.TabIndex = 1;
            this.label13.Text = "재고 수량";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label10.Location = new System.Drawing.Point(20, 649);
            this.label10.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 25);
            this.label10.TabIndex = 1;
            this.label10.Text = "라스트오더 판매가";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.Location = new System.Drawing.Point(20, 312);
            this.label5.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 25);
            this.label5.TabIndex = 1;
            this.label5.Text = "상품 준비시간";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.Location = new System.Drawing.Point(20, 171);
            this.label3.Margin = new System.Windows.Forms.Padding(20, 32, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 25);
            this.label3.TabIndex = 1;
            this.label3.Text = "상품명";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(20, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "카테고리";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label6.Location = new System.Drawing.Point(20, 461);
            this.label6.Margin = new System.Windows.Forms.Padding(20, 40, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 27);
            this.label6.TabIndex = 1;
            this.label6.Text = "가격 및 수량 정보";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 27);
            this.label1.TabIndex = 1;
            this.label1.Text = "상품 기본 정보";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pnl_Step);
            this.panel3.Controls.Add(this.btn_Completed);
            this.panel3.Controls.Add(this.btn_Remove);
            this.panel3.Controls.Add(this.btn_Cancel);
            this.panel3.Controls.Add(this.lb_Title);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(680, 64);
            this.panel3.TabIndex = 1;
            // 
            // pnl_Step
            // 
            this.pnl_Step.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Step.Controls.Add(this.lb_Step5);
            this.pnl_Step.Controls.Add(this.lb_Step1);
            this.pnl_Step.Controls.Add(this.lb_Step4);
            this.pnl_Step.Controls.Add(this.lb_Step2);
            this.pnl_Step.Controls.Add(this.lb_Step3);
            this.pnl_Step.Location = new System.Drawing.Point(379, 14);
            this.pnl_Step.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Step.Name = "pnl_Step";
            this.pnl_Step.Size = new System.Drawing.Size(150, 36);
            this.pnl_Step.TabIndex = 18;
            // 
            // lb_Step5
            // 
            this.lb_Step5.AutoSize = true;
            this.lb_Step5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Step5.Font = new System.Drawing.Font("Dotum", 9F);
            this.lb_Step5.Location = new System.Drawing.Point(120, 12);
            this.lb_Step5.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Step5.Name = "lb_Step5";
            this.lb_Step5.Size = new System.Drawing.Size(17, 12);
            this.lb_Step5.TabIndex = 17;
            this.lb_Step5.Text = "●";
            this.lb_Step5.Click += new System.EventHandler(this.lb_Step_Click);
            // 
            // lb_Step1
            // 
            this.lb_Step1.AutoSize = true;
            this.lb_Step1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Step1.Font = new System.Drawing.Font("Dotum", 9F);
            this.lb_Step1.Location = new System.Drawing.Point(10, 12);
            this.lb_Step1.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Step1.Name = "lb_Step1";
            this.lb_Step1.Size = new System.Drawing.Size(17, 12);
            this.lb_Step1.TabIndex = 17;
            this.lb_Step1.Text = "●";
            this.lb_Step1.Click += new System.EventHandler(this.lb_Step_Click);
            // 
            // lb_Step4
            // 
            this.lb_Step4.AutoSize = true;
            this.lb_Step4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Step4.Font = new System.Drawing.Font("Dotum", 9F);
            this.lb_Step4.Location = new System.Drawing.Point(92, 12);
            this.lb_Step4.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Step4.Name = "lb_Step4";
            this.lb_Step4.Size = new System.Drawing.Size(17, 12);
            this.lb_Step4.TabIndex = 17;
            this.lb_Step4.Text = "●";
            this.lb_Step4.Click += new System.EventHandler(this.lb_Step_Click);
            // 
            // lb_Step2
            // 
            this.lb_Step2.AutoSize = true;
            this.lb_Step2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Step2.Font = new System.Drawing.Font("Dotum", 9F);
            this.lb_Step2.Location = new System.Drawing.Point(36, 12);
            this.lb_Step2.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Step2.Name = "lb_Step2";
            this.lb_Step2.Size = new System.Drawing.Size(17, 12);
            this.lb_Step2.TabIndex = 17;
            this.lb_Step2.Text = "●";
            this.lb_Step2.Click += new System.EventHandler(this.lb_Step_Click);
            // 
            // lb_Step3
            // 
            this.lb_Step3.AutoSize = true;
            this.lb_Step3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Step3.Font = new System.Drawing.Font("Dotum", 9F);
            this.lb_Step3.Location = new System.Drawing.Point(64, 12);
            this.lb_Step3.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Step3.Name = "lb_Step3";
            this.lb_Step3.Size = new System.Drawing.Size(17, 12);
            this.lb_Step3.TabIndex = 17;
            this.lb_Step3.Text = "●";
            this.lb_Step3.Click += new System.EventHandler(this.lb_Step_Click);
            // 
            // btn_Completed
            // 
            this.btn_Completed.ActiveControl = null;
            this.btn_Completed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Completed.Location = new System.Drawing.Point(538, 14);
            this.btn_Completed.Margin = new System.Windows.Forms.Padding(0, 14, 20, 0);
            this.btn_Completed.Name = "btn_Completed";
            this.btn_Completed.Size = new System.Drawing.Size(122, 36);
            this.btn_Completed.TabIndex = 16;
            this.btn_Completed.Text = "수정완료";
            this.btn_Completed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Completed.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btn_Completed.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Regular;
            this.btn_Completed.UseSelectable = true;
            this.btn_Completed.Click += new System.EventHandler(this.btn_Completed_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.Color.White;
            this.btn_Remove.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Remove.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Remove.ForeColor = System.Drawing.Color.FromArgb(255, 64, 64);
            this.btn_Remove.Highlight = true;
            this.btn_Remove.Location = new System.Drawing.Point(116, 14);
            this.btn_Remove.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(88, 36);
            this.btn_Remove.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Remove.TabIndex = 14;
            this.btn_Remove.TabStop = false;
            this.btn_Remove.Text = "상품삭제";
            this.btn_Remove.UseCustomBackColor = true;
            this.btn_Remove.UseCustomForeColor = true;
            this.btn_Remove.UseSelectable = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Cancel.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Cancel.Highlight = true;
            this.btn_Cancel.Location = new System.Drawing.Point(20, 14);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(88, 36);
            this.btn_Cancel.Style = MetroFramework.MetroColorStyle.Silver;
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "취소";
            this.btn_Cancel.UseCustomBackColor = true;
            this.btn_Cancel.UseCustomForeColor = true;
            this.btn_Cancel.UseSelectable = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lb_Title
            // 
            this.lb_Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_Title.AutoSize = true;
            this.lb_Title.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Title.Location = new System.Drawing.Point(261, 18);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(115, 27);
            this.lb_Title.TabIndex = 1;
            this.lb_Title.Text = "상품 수정하기";
            // 
            // Store_Regist_Direct
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(680, 1010);
            this.Controls.Add(this.tlp_StepByStep);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Store_Regist_Direct";
            this.Text = "Store_Regist_Direct";
            this.VisibleChanged += new System.EventHandler(this.Store_Regist_Direct_VisibleChanged);
            this.tlp_StepByStep.ResumeLayout(false);
            this.flp_ExtraList.ResumeLayout(false);
            this.flp_ExtraList.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flp_OptionList.ResumeLayout(false);
            this.flp_OptionList.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnl_S3.ResumeLayout(false);
            this.pnl_S3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image5)).EndInit();
            this.pnl_S2.ResumeLayout(false);
            this.pnl_S2.PerformLayout();
            this.pnl_S1.ResumeLayout(false);
            this.pnl_S1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnl_Step.ResumeLayout(false);
            this.pnl_Step.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlp_StepByStep;
        private System.Windows.Forms.Panel pnl_S2;
        private System.Windows.Forms.Panel pnl_S1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lb_Title;
        private MetroFramework.Controls.MetroButton btn_Remove;
        private MetroFramework.Controls.MetroButton btn_Cancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTile btn_Completed;
        private MetroFramework.Controls.MetroTextBox tb_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private MetroFramework.Controls.MetroTextBox tb_CookTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private MetroFramework.Controls.MetroTextBox tb_DiscountRate;
        private MetroFramework.Controls.MetroTextBox tb_Price;
        private MetroFramework.Controls.MetroTextBox tb_OriginalPrice;
        private MetroFramework.Controls.MetroTextBox tb_MaxSell;
        private MetroFramework.Controls.MetroTextBox tb_MinSell;
        private MetroFramework.Controls.MetroTextBox tb_Qty;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtp_end_time;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel pnl_S3;
        private MetroFramework.Controls.MetroTextBox tb_Description;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label33;
        private MetroFramework.Controls.MetroRadioButton rb_Inactivate;
        private MetroFramework.Controls.MetroRadioButton rb_Activate;
        private MetroFramework.Controls.MetroButton btn_AddImage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.PictureBox pb_Image4;
        public System.Windows.Forms.PictureBox pb_Image3;
        public System.Windows.Forms.PictureBox pb_Image2;
        public System.Windows.Forms.PictureBox pb_Image1;
        public System.Windows.Forms.PictureBox pb_Image5;
        private MetroFramework.Controls.MetroToggle tg_Option;
        private MetroFramework.Controls.MetroToggle tg_Extra;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lb_ExtraName;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lb_ExtraDescription;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lb_OptionValue;
        private System.Windows.Forms.Label lb_OptionDescription;
        private System.Windows.Forms.Label lb_Step5;
        private System.Windows.Forms.Label lb_Step4;
        private System.Windows.Forms.Label lb_Step3;
        private System.Windows.Forms.Label lb_Step2;
        private System.Windows.Forms.Label lb_Step1;
        private System.Windows.Forms.Panel pnl_Step;
        private MetroFramework.Controls.MetroTextBox tb_OptionTitle;
        private System.Windows.Forms.Label lb_OptionName;
        private System.Windows.Forms.FlowLayoutPanel flp_OptionList;
        private System.Windows.Forms.FlowLayoutPanel flp_ExtraList;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroCheckBoxComboBox cb_Category;
    }
}
