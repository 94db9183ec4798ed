/*
 * A modal WinForms dialog that shows one Card record for editing. ShowDialog(Card) stores the
 * card, copies its fields into the text boxes and the gender radio buttons, and then opens the
 * form modally. Save copies every field back from the controls, turns the checked radio button
 * into a gender string, calls Save on the card and closes the form. Delete first asks for
 * confirmation, then calls Delete on the card and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TGMTcontrols;

namespace CCCD
{
    public class PopupCard : Form
    {
        private string m_inputDir;
        private List<string> m_filePaths;
        private bool m_isRunning;
        private Card m_card;
        private Bitmap m_bmp;

        List<PersonGroup> m_personGroups = new List<PersonGroup>();

        private object m_lock = new object();

        private System.ComponentModel.IContainer components = null;
        private RoundedTextBox txt_note;
        private Label label9;
        private RoundedTextBox txt_phone;
        private Label label8;
        private RadioButton rd_female;
        private RadioButton rd_male;
        private RoundedTextBox txt_Nationality;
        private Label label26;
        private RoundedTextBox txt_cccd;
        private Label label25;
        private RoundedTextBox txt_placeOfOrigin;
        private Label label12;
        private RoundedTextBox txt_ExpiredDate;
        private Label label11;
        private RoundedTextBox txt_placeOfResidence;
        private Label label20;
        private Label label21;
        private RoundedTextBox txt_DateOfBirth;
        private Label label22;
        private RoundedTextBox txt_name;
        private Label label23;
        private RoundedTextBox txt_cmnd;
        private Label label24;
        private DefaultButton btn_save;
        private DangerButton btn_delete;
        private RadioButton rd_unknown;

        public PopupCard()
        {
            InitializeComponent();           
        }

        private void PopupCard_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The card must be stored before FillForm runs, because FillForm reads m_card. The
        /// inherited parameterless ShowDialog then blocks until the form closes.
        /// </summary>
        internal void ShowDialog(Card card)
        {
            m_card = card;
            LoadCardGroup();
            FillForm();

            ShowDialog();
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The prompt names the card by full name and CCCD. Only a Yes answer deletes the card
            // and closes the form; No leaves both the card and the form unchanged.
            if (MessageBox.Show("Xóa dữ liệu sẽ không phục hồi được. Bạn có chắc chắn muốn xóa " + m_card.fullName + " (" + m_card.CCCD + ") không?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                                   == DialogResult.Yes)
            {

                m_card.Delete();
                Close();
            }
        }
        private void LoadCardGroup()
        {
        }
        private void FillForm()
        {
            txt_cccd.Text = m_card.CCCD;
            txt_cmnd.Text = m_card.CMND;
            txt_name.Text = m_card.fullName;           
            txt_DateOfBirth.Text = m_card.birthday;
            // Only the exact strings "Nam" and "Nữ" select a specific button. Any other value,
            // including null or an empty string, selects rd_unknown.
            if (m_card.gender == "Nam")                        
                rd_male.Checked = true;            
            else if (m_card.gender == "Nữ")
                rd_female.Checked = true;
            else
                rd_unknown.Checked = true;
            txt_Nationality.Text = m_card.nationality;
            txt_placeOfOrigin.Text = m_card.placeOfOrigin;
            txt_placeOfResidence.Text = m_card.placeOfResidence;            
            txt_ExpiredDate.Text = m_card.dateOfExpiry;

            txt_phone.Text = m_card.phone;
            txt_note.Text = m_card.note;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            m_card.CCCD = txt_cccd.Text; 
            m_card.CMND = txt_cmnd.Text;
            m_card.fullName = txt_name.Text; 
            m_card.birthday = txt_DateOfBirth.Text;
            // This is the reverse of the mapping in FillForm, but unknown is stored as an empty
            // string. For example, a card loaded with gender "Khác" shows as unknown and is saved
            // back with gender "".
            if (rd_male.Checked)
            {
                m_card.gender = "Nam";
            }            
            else if(rd_female.Checked)
            {
                m_card.gender = "Nữ";
            }
            else
            {
                m_card.gender = "";
            }
            m_card.placeOfOrigin = txt_placeOfOrigin.Text;
            m_card.placeOfResidence = txt_placeOfResidence.Text;            
            m_card.nationality = txt_Nationality.Text;
            m_card.dateOfExpiry = txt_ExpiredDate.Text;

            m_card.phone = txt_phone.Text;
            m_card.note = txt_note.Text;            
            // Save runs only after every field has been assigned, so it sees the complete edited
            // state.
            m_card.Save();

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupCard));
            this.label9 = new Label();
            this.label8 = new Label();
            this.rd_female = new RadioButton();
            this.rd_male = new RadioButton();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.rd_unknown = new RadioButton();
            this.btn_delete = new DangerButton();
            this.btn_save = new DefaultButton();
            this.txt_note = new RoundedTextBox();
            this.txt_phone = new RoundedTextBox();
            this.txt_Nationality = new RoundedTextBox();
            this.txt_cccd = new RoundedTextBox();
            this.txt_placeOfOrigin = new RoundedTextBox();
            this.txt_ExpiredDate = new RoundedTextBox();
            this.txt_placeOfResidence = new RoundedTextBox();
            this.txt_DateOfBirth = new RoundedTextBox();
            this.txt_name = new RoundedTextBox();
            this.txt_cmnd = new RoundedTextBox();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 10F);
            this.label9.ForeColor = Color.FromArgb(21, 66, 139);
            this.label9.Location = new Point(348, 143);
            this.label9.Name = "label9";
            this.label9.Size = new Size(56, 19);
            this.label9.TabIndex = 213;
            this.label9.Text = "Ghi chú";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 10F);
            this.label8.ForeColor = Color.FromArgb(21, 66, 139);
            this.label8.Location = new Point(348, 92);
            this.label8.Name = "label8";
            this.label8.Size = new Size(72, 19);
            this.label8.TabIndex = 209;
            this.label8.Text = "Điện thoại";
            // 
            // rd_female
            // 
            this.rd_female.AutoSize = true;
            this.rd_female.Font = new Font("Segoe UI", 10F);
            this.rd_female.ForeColor = Color.FromArgb(21, 66, 139);
            this.rd_female.Location = new Point(165, 158);
            this.rd_female.Name = "rd_female";
            this.rd_female.Size = new Size(45, 23);
            this.rd_female.TabIndex = 177;
            this.rd_female.TabStop = true;
            this.rd_female.Text = "Nữ";
            this.rd_female.UseVisualStyleBackColor = true;
            // 
            // rd_male
            // 
            this.rd_male.AutoSize = true;
            this.rd_male.Font = new Font("Segoe UI", 10F);
            this.rd_male.ForeColor = Color.FromArgb(21, 66, 139);
            this.rd_male.Location = new Point(112, 158);
            this.rd_male.Name = "rd_male";
            this.rd_male.Size = new Size(56, 23);
            this.rd_male.TabIndex = 176;
            this.rd_male.TabStop = true;
            this.rd_male.Text = "Nam";
            this.rd_male.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Segoe UI", 10F);
            this.label26.ForeColor = Color.FromArgb(21, 66, 139);
            this.label26.Location = new Point(351, 21);
            this.label26.Name = "label26";
            this.label26.Size = new Size(68, 19);
            this.label26.TabIndex = 205;
            this.label26.Text = "Quốc tịch";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Segoe UI", 10F);
            this.label25.ForeColor = Color.FromArgb(21, 66, 139);
            this.label25.Location = new Point(15, 17);
            this.label25.Name = "label25";
            this.label25.Size = new Size(46, 19);
            this.label25.TabIndex = 204;
            this.label25.Text = "CCCD";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 10F);
            this.label12.ForeColor = Color.FromArgb(21, 66, 139);
            this.label12.Location = new Point(14, 204);
            this.label12.Name = "label12";
            this.label12.Size = new Size(70, 19);
            this.label12.TabIndex = 199;
            this.label12.Text = "Quê quán";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 10F);
            this.label11.ForeColor = Color.FromArgb(21, 66, 139);
            this.label11.Location = new Point(350, 61);
            this.label11.Name = "label11";
            this.label11.Size = new Size(92, 19);
            this.label11.TabIndex = 198;
            this.label11.Text = "Ngày hết hạn";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Segoe UI", 10F);
            this.label20.ForeColor = Color.FromArgb(21, 66, 139);
            this.label20.Location = new Point(14, 263);
            this.label20.Name = "label20";
            this.label20.Size = new Size(48, 19);
            this.label20.TabIndex = 193;
            this.label20.Text = "Cư trú";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI", 10F);
            this.label21.ForeColor = Color.FromArgb(21, 66, 139);
            this.label21.Location = new Point(14, 159);
            this.label21.Name = "label21";
            this.label21.Size = new Size(61, 19);
            this.label21.TabIndex = 192;
            this.label21.Text = "Giới tính";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Segoe UI", 10F);
            this.label22.ForeColor = Color.FromArgb(21, 66, 139);
            this.label22.Location = new Point(13, 126);
            this.label22.Name = "label22";
            this.label22.Size = new Size(70, 19);
            this.label22.TabIndex = 191;
            this.label22.Text = "Ngày sinh";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI", 10F);
            this.label23.ForeColor = Color.FromArgb(21, 66, 139);
            this.label23.Location = new Point(14, 91);
            this.label23.Name = "label23";
            this.label23.Size = new Size(51, 19);
            this.label23.TabIndex = 190;
            this.label23.Text = "Họ tên";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 10F);
            this.label24.ForeColor = Color.FromArgb(21, 66, 139);
            this.label24.Location = new Point(14, 55);
            this.label24.Name = "label24";
            this.label24.Size = new Size(51, 19);
            this.label24.TabIndex = 189;
            this.label24.Text = "CMND";
            // 
            // rd_unknown
            // 
            this.rd_unknown.AutoSize = true;
            this.rd_unknown.Font = new Font("Segoe UI", 10F);
            this.rd_unknown.ForeColor = Color.FromArgb(21, 66, 139);
            this.rd_unknown.Location = new Point(216, 158);
            this.rd_unknown.Name = "rd_unknown";
            this.rd_unknown.Size = new Size(94, 23);
            this.rd_unknown.TabIndex = 218;
            this.rd_unknown.TabStop = true;
            this.rd_unknown.Text = "Không biết";
            this.rd_unknown.UseVisualStyleBackColor = true;
            // 
            // btn_delete
            // 
            this.btn_delete.Active1 = Color.FromArgb(255, 128, 128);
            this.btn_delete.Active2 = Color.FromArgb(192, 0, 0);
            this.btn_delete.BackColor = Color.Transparent;
            this.btn_delete.DialogResult = DialogResult.OK;
            this.btn_delete.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.btn_delete.ForeColor = Color.White;
            this.btn_delete.Icon = null;
            this.btn_delete.ImageLocation = new Point(0, 0);
            this.btn_delete.ImageSize = new Size(0, 0);
            this.btn_delete.Inactive1 = Color.FromArgb(255, 192, 192);
            this.btn_delete.Inactive2 = Color.Red;
            this.btn_delete.Location = new Point(353, 331);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Radius = 6;
            this.btn_delete.Size = new Size(94, 35);
            this.btn_delete.Stroke = false;
            this.btn_delete.StrokeColor = Color.Gray;
            this.btn_delete.TabIndex = 217;
            this.btn_delete.Text = "Xóa";
            this.btn_delete.Transparency = false;
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            // 
            // btn_save
            // 
            this.btn_save.Active1 = Color.DodgerBlue;
            this.btn_save.Active2 = Color.DeepSkyBlue;
            this.btn_save.BackColor = Color.Transparent;
            this.btn_save.DialogResult = DialogResult.OK;
            this.btn_save.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.btn_save.ForeColor = Color.White;
            this.btn_save.Icon = global::CCCD.Properties.Resources.save_32;
            this.btn_save.ImageLocation = new Point(0, 0);
            this.btn_save.ImageSize = new Size(24, 24);
            this.btn_save.Inactive1 = Color.DeepSkyBlue;
            this.btn_save.Inactive2 = Color.DodgerBlue;
            this.btn_save.Location = new Point(243, 331);
            this.btn_save.Name = "btn_save";
            this.btn_save.Radius = 6;
            this.btn_save.Size = new Size(94, 35);
            this.btn_save.Stroke = false;
            this.btn_save.StrokeColor = Color.Gray;
            this.btn_save.TabIndex = 216;
            this.btn_save.Text = "Save";
            this.btn_save.Transparency = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // txt_note
            // 
            this.txt_note.BackColor = Color.Transparent;
            this.txt_note.BackgroundColor = Color.White;
            this.txt_note.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_note.Font = new Font("Segoe UI", 10F);
            this.txt_note.ForeColor = SystemColors.WindowText;
            this.txt_note.Location = new Point(450, 120);
            this.txt_note.Multiline = true;
            this.txt_note.Name = "txt_note";
            this.txt_note.Padding = new Padding(4);
            this.txt_note.Radius = 4;
            this.txt_note.ReadOnly = false;
            this.txt_note.Size = new Size(214, 56);
            this.txt_note.TabIndex = 212;
            this.txt_note.TabStop = false;
            // 
            // txt_phone
            // 
            this.txt_phone.BackColor = Color.Transparent;
            this.txt_phone.BackgroundColor = Color.White;
            this.txt_phone.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_phone.Font = new Font("Segoe UI", 10F);
            this.txt_phone.ForeColor = SystemColors.WindowText;
            this.txt_phone.Location = new Point(450, 85);
            this.txt_phone.Multiline = false;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Padding = new Padding(4);
            this.txt_phone.Radius = 4;
            this.txt_phone.ReadOnly = false;
            this.txt_phone.Size = new Size(214, 30);
            this.txt_phone.TabIndex = 210;
            this.txt_phone.TabStop = false;
            // 
            // txt_Nationality
            // 
            this.txt_Nationality.BackColor = Color.Transparent;
            this.txt_Nationality.BackgroundColor = Color.White;
            this.txt_Nationality.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_Nationality.Font = new Font("Segoe UI", 10F);
            this.txt_Nationality.ForeColor = SystemColors.WindowText;
            this.txt_Nationality.Location = new Point(450, 13);
            this.txt_Nationality.Multiline = false;
            this.txt_Nationality.Name = "txt_Nationality";
            this.txt_Nationality.Padding = new Padding(4);
            this.txt_Nationality.Radius = 4;
            this.txt_Nationality.ReadOnly = false;
            this.txt_Nationality.Size = new Size(214, 30);
            this.txt_Nationality.TabIndex = 181;
            this.txt_Nationality.TabStop = false;
            // 
            // txt_cccd
            // 
            this.txt_cccd.BackColor = Color.Transparent;
            this.txt_cccd.BackgroundColor = Color.White;
            this.txt_cccd.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_cccd.Font = new Font("Segoe UI", 10F);
            this.txt_cccd.ForeColor = SystemColors.WindowText;
            this.txt_cccd.Location = new Point(112, 13);
            this.txt_cccd.Multiline = false;
            this.txt_cccd.Name = "txt_cccd";
            this.txt_cccd.Padding = new Padding(4);
            this.txt_cccd.Radius = 4;
            this.txt_cccd.ReadOnly = false;
            this.txt_cccd.Size = new Size(214, 30);
            this.txt_cccd.TabIndex = 172;
            this.txt_cccd.TabStop = false;
            // 
            // txt_placeOfOrigin
            // 
            this.txt_placeOfOrigin.BackColor = Color.Transparent;
            this.txt_placeOfOrigin.BackgroundColor = Color.White;
            this.txt_placeOfOrigin.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_placeOfOrigin.Font = new Font("Segoe UI", 10F);
            this.txt_placeOfOrigin.ForeColor = SystemColors.WindowText;
            this.txt_placeOfOrigin.Location = new Point(112, 185);
            this.txt_placeOfOrigin.Multiline = true;
            this.txt_placeOfOrigin.Name = "txt_placeOfOrigin";
            this.txt_placeOfOrigin.Padding = new Padding(4);
            this.txt_placeOfOrigin.Radius = 4;
            this.txt_placeOfOrigin.ReadOnly = false;
            this.txt_placeOfOrigin.Size = new Size(214, 56);
            this.txt_placeOfOrigin.TabIndex = 185;
            this.txt_placeOfOrigin.TabStop = false;
            // 
            // txt_ExpiredDate
            // 
            this.txt_ExpiredDate.BackColor = Color.Transparent;
            this.txt_ExpiredDate.BackgroundColor = Color.White;
            this.txt_ExpiredDate.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_ExpiredDate.Font = new Font("Segoe UI", 10F);
            this.txt_ExpiredDate.ForeColor = SystemColors.WindowText;
            this.txt_ExpiredDate.Location = new Point(450, 49);
            this.txt_ExpiredDate.Multiline = false;
            this.txt_ExpiredDate.Name = "txt_ExpiredDate";
            this.txt_ExpiredDate.Padding = new Padding(4);
            this.txt_ExpiredDate.Radius = 4;
            this.txt_ExpiredDate.ReadOnly = false;
            this.txt_ExpiredDate.Size = new Size(214, 30);
            this.txt_ExpiredDate.TabIndex = 184;
            this.txt_ExpiredDate.TabStop = false;
            // 
            // txt_placeOfResidence
            // 
            this.txt_placeOfResidence.BackColor = Color.Transparent;
            this.txt_placeOfResidence.BackgroundColor = Color.White;
            this.txt_placeOfResidence.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_placeOfResidence.Font = new Font("Segoe UI", 10F);
            this.txt_placeOfResidence.ForeColor = SystemColors.WindowText;
            this.txt_placeOfResidence.Location = new Point(112, 247);
            this.txt_placeOfResidence.Multiline = true;
            this.txt_placeOfResidence.Name = "txt_placeOfResidence";
            this.txt_placeOfResidence.Padding = new Padding(4);
            this.txt_placeOfResidence.Radius = 4;
            this.txt_placeOfResidence.ReadOnly = false;
            this.txt_placeOfResidence.Size = new Size(214, 56);
            this.txt_placeOfResidence.TabIndex = 178;
            this.txt_placeOfResidence.TabStop = false;
            // 
            // txt_DateOfBirth
            // 
            this.txt_DateOfBirth.BackColor = Color.Transparent;
            this.txt_DateOfBirth.BackgroundColor = Color.White;
            this.txt_DateOfBirth.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_DateOfBirth.Font = new Font("Segoe UI", 10F);
            this.txt_DateOfBirth.ForeColor = SystemColors.WindowText;
            this.txt_DateOfBirth.Location = new Point(112, 121);
            this.txt_DateOfBirth.Multiline = false;
            this.txt_DateOfBirth.Name = "txt_DateOfBirth";
            this.txt_DateOfBirth.Padding = new Padding(4);
            this.txt_DateOfBirth.Radius = 4;
            this.txt_DateOfBirth.ReadOnly = false;
            this.txt_DateOfBirth.Size = new Size(214, 30);
            this.txt_DateOfBirth.TabIndex = 175;
            this.txt_DateOfBirth.TabStop = false;
            // 
            // txt_name
            // 
            this.txt_name.BackColor = Color.Transparent;
            this.txt_name.BackgroundColor = Color.White;
            this.txt_name.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_name.Font = new Font("Segoe UI", 10F);
            this.txt_name.ForeColor = SystemColors.WindowText;
            this.txt_name.Location = new Point(112, 85);
            this.txt_name.Multiline = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.Padding = new Padding(4);
            this.txt_name.Radius = 4;
            this.txt_name.ReadOnly = false;
            this.txt_name.Size = new Size(214, 30);
            this.txt_name.TabIndex = 174;
            this.txt_name.TabStop = false;
            // 
            // txt_cmnd
            // 
            this.txt_cmnd.BackColor = Color.Transparent;
            this.txt_cmnd.BackgroundColor = Color.White;
            this.txt_cmnd.BorderColor = Color.FromArgb(92, 133, 200);
            this.txt_cmnd.Font = new Font("Segoe UI", 10F);
            this.txt_cmnd.ForeColor = SystemColors.WindowText;
            this.txt_cmnd.Location = new Point(112, 49);
            this.txt_cmnd.Multiline = false;
            this.txt_cmnd.Name = "txt_cmnd";
            this.txt_cmnd.Padding = new Padding(4);
            this.txt_cmnd.Radius = 4;
            this.txt_cmnd.ReadOnly = false;
            this.txt_cmnd.Size = new Size(214, 30);
            this.txt_cmnd.TabIndex = 173;
            this.txt_cmnd.TabStop = false;
            // 
            // PopupCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(232, 240, 250);
            this.ClientSize = new Size(692, 381);
            this.Controls.Add(this.rd_unknown);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.rd_female);
            this.Controls.Add(this.rd_male);
            this.Controls.Add(this.txt_Nationality);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_cccd);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txt_placeOfOrigin);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_ExpiredDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_placeOfResidence);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txt_DateOfBirth);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txt_cmnd);
            this.Controls.Add(this.label24);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupCard";
            this.Text = "Cập nhật thông tin";
            this.Load += new EventHandler(this.PopupCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
