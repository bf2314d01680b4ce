namespace ERP.Win.OptComputerLog
{
    partial class frmOptFilter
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combxIpAddr = new System.Windows.Forms.ComboBox();
            this.combxHostName = new System.Windows.Forms.ComboBox();
            this.combxOptState = new System.Windows.Forms.ComboBox();
            this.combxUsers = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtpikEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpikStartTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnTimeBetween = new System.Windows.Forms.RadioButton();
            this.rbtnAllTime = new System.Windows.Forms.RadioButton();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.combxIpAddr);
            this.groupBox1.Controls.Add(this.combxHostName);
            this.groupBox1.Controls.Add(this.combxOptState);
            this.groupBox1.Controls.Add(this.combxUsers);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 131);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入筛选条件：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "IP地址:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "主机名称:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "操作状态:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "用户名称:";
            // 
            // combxIpAddr
            // 
            this.combxIpAddr.FormattingEnabled = true;
            this.combxIpAddr.Location = new System.Drawing.Point(65, 98);
            this.combxIpAddr.Name = "combxIpAddr";
            this.combxIpAddr.Size = new System.Drawing.Size(201, 20);
            this.combxIpAddr.TabIndex = 1;
            this.combxIpAddr.Text = "所有IP地址";
            // 
            // combxHostName
            // 
            this.combxHostName.FormattingEnabled = true;
            this.combxHostName.Location = new System.Drawing.Point(65, 72);
            this.combxHostName.Name = "combxHostName";
            this.combxHostName.Size = new System.Drawing.Size(201, 20);
            this.combxHostName.TabIndex = 1;
            this.combxHostName.Text = "所有主机";
            // 
            // combxOptState
            // 
            this.combxOptState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combxOptState.FormattingEnabled = true;
            this.combxOptState.Location = new System.Drawing.Point(65, 46);
            this.combxOptState.Name = "combxOptState";
            this.combxOptState.Size = new System.Drawing.Size(201, 20);
            this.combxOptState.TabIndex = 1;
            // 
            // combxUsers
            // 
            this.combxUsers.FormattingEnabled = true;
            this.combxUsers.Location = new System.Drawing.Point(65, 20);
            this.combxUsers.Name = "combxUsers";
            this.combxUsers.Size = new System.Drawing.Size(201, 20);
            this.combxUsers.TabIndex = 1;
            this.combxUsers.Text = "全部用户";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtpikEndTime);
            this.groupBox2.Controls.Add(this.dtpikStartTime);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.rbtnTimeBetween);
            this.groupBox2.Controls.Add(this.rbtnAllTime);
            this.groupBox2.Location = new System.Drawing.Point(8, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 75);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "时间：";
            // 
            // dtpikEndTime
            // 
            this.dtpikEndTime.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.dtpikEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpikEndTime.Location = new System.Drawing.Point(169, 46);
            this.dtpikEndTime.Name = "dtpikEndTime";
            this.dtpikEndTime.Size = new System.Drawing.Size(91, 21);
            this.dtpikEndTime.TabIndex = 3;
            // 
            // dtpikStartTime
            // 
            this.dtpikStartTime.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.dtpikStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpikStartTime.Location = new System.Drawing.Point(55, 46);
            this.dtpikStartTime.Name = "dtpikStartTime";
            this.dtpikStartTime.Size = new System.Drawing.Size(91, 21);
            this.dtpikStartTime.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(149, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "到";
            // 
            // rbtnTimeBetween
            // 
            this.rbtnTimeBetween.AutoSize = true;
            this.rbtnTimeBetween.Location = new System.Drawing.Point(10, 49);
            this.rbtnTimeBetween.Name = "rbtnTimeBetween";
            this.rbtnTimeBetween.Size = new System.Drawing.Size(35, 16);
            this.rbtnTimeBetween.TabIndex = 0;
            this.rbtnTimeBetween.TabStop = true;
            this.rbtnTimeBetween.Text = "从";
            this.rbtnTimeBetween.UseVisualStyleBackColor = true;
            // 
            // rbtnAllTime
            // 
            this.rbtnAllTime.AutoSize = true;
            this.rbtnAllTime.Checked = true;
            this.rbtnAllTime.Location = new System.Drawing.Point(10, 20);
            this.rbtnAllTime.Name = "rbtnAllTime";
            this.rbtnAllTime.Size = new System.Drawing.Size(71, 16);
            this.rbtnAllTime.TabIndex = 0;
            this.rbtnAllTime.TabStop = true;
            this.rbtnAllTime.Text = "所有时段";
            this.rbtnAllTime.UseVisualStyleBackColor = true;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(294, 14);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "确定(&O)";
            this.btnConfirm.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(294, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmOptFilter
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(377, 227);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptFilter";
            this.Text = "过滤条件";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtnTimeBetween;
        private System.Windows.Forms.RadioButton rbtnAllTime;
        private System.Windows.Forms.DateTimePicker dtpikEndTime;
        private System.Windows.Forms.DateTimePicker dtpikStartTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox combxIpAddr;
        private System.Windows.Forms.ComboBox combxHostName;
        private System.Windows.Forms.ComboBox combxOptState;
        private System.Windows.Forms.ComboBox combxUsers;
    }
}
