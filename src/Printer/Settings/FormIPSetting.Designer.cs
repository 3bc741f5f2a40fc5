namespace BRITETO.Printer.Settings
{
    partial class FormIPSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The search socket closes with the window, which ends its receive loop.
            if (disposing && UDPsend != null)
            {
                UDPsend.Close();
                UDPsend = null;
                receThread = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridIP = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxIP = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.tbxMask = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxGateway = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxDHCP = new System.Windows.Forms.CheckBox();
            this.tbxPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIP)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridIP
            // 
            this.dataGridIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridIP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridIP.Location = new System.Drawing.Point(12, 12);
            this.dataGridIP.Name = "dataGridIP";
            this.dataGridIP.ReadOnly = true;
            this.dataGridIP.RowTemplate.Height = 23;
            this.dataGridIP.Size = new System.Drawing.Size(315, 285);
            this.dataGridIP.TabIndex = 0;
            this.dataGridIP.SelectionChanged += new System.EventHandler(this.dataGridIP_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "SN";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "MAC";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 347);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP地址：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxIP
            // 
            this.tbxIP.Location = new System.Drawing.Point(127, 347);
            this.tbxIP.Name = "tbxIP";
            this.tbxIP.Size = new System.Drawing.Size(142, 21);
            this.tbxIP.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(53, 505);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 33);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(194, 505);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(88, 33);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Text = "设置";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // tbxMask
            // 
            this.tbxMask.Location = new System.Drawing.Point(127, 425);
            this.tbxMask.Name = "tbxMask";
            this.tbxMask.Size = new System.Drawing.Size(142, 21);
            this.tbxMask.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 425);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "子网掩码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxGateway
            // 
            this.tbxGateway.Location = new System.Drawing.Point(127, 471);
            this.tbxGateway.Name = "tbxGateway";
            this.tbxGateway.Size = new System.Drawing.Size(142, 21);
            this.tbxGateway.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 471);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 7;
            this.label3.Text = "网关：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDHCP
            // 
            this.cbxDHCP.AutoSize = true;
            this.cbxDHCP.Location = new System.Drawing.Point(73, 315);
            this.cbxDHCP.Name = "cbxDHCP";
            this.cbxDHCP.Size = new System.Drawing.Size(48, 16);
            this.cbxDHCP.TabIndex = 9;
            this.cbxDHCP.Text = "DHCP";
            this.cbxDHCP.UseVisualStyleBackColor = true;
            this.cbxDHCP.CheckedChanged += new System.EventHandler(this.cbxDHCP_CheckedChanged);
            // 
            // tbxPort
            // 
            this.tbxPort.Location = new System.Drawing.Point(126, 385);
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(142, 21);
            this.tbxPort.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 385);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 10;
            this.label4.Text = "端口号：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormIPSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 554);
            this.Controls.Add(this.tbxPort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbxDHCP);
            this.Controls.Add(this.tbxGateway);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxMask);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbxIP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridIP);
            this.Name = "FormIPSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormIPSetting";
            this.Load += new System.EventHandler(this.FormIPSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridIP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxIP;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.TextBox tbxMask;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxGateway;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxDHCP;
        private System.Windows.Forms.TextBox tbxPort;
        private System.Windows.Forms.Label label4;
    }
}
