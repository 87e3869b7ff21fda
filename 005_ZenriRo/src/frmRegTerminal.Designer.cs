namespace ZenriRo
{
    partial class frmRegTerminal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegTerminal));
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblInfoTerminal = new System.Windows.Forms.Label();
            this.butLigar = new System.Windows.Forms.Button();
            this.butFechar = new System.Windows.Forms.Button();
            this.butGravar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtModelName = new RallaTro.eTextBox();
            this.txtSerialNumber = new RallaTro.eTextBox();
            this.txtDeviceDescription = new RallaTro.eTextBox();
            this.eintPortNumber = new RallaTro.eVal();
            this.txtIpAddress = new RallaTro.eTextBox();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Endereço IP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Porta de Ligação";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Descrição";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Informações";
            // 
            // lblInfoTerminal
            // 
            this.lblInfoTerminal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInfoTerminal.Location = new System.Drawing.Point(12, 104);
            this.lblInfoTerminal.Name = "lblInfoTerminal";
            this.lblInfoTerminal.Size = new System.Drawing.Size(499, 77);
            this.lblInfoTerminal.TabIndex = 9;
            // 
            // butLigar
            // 
            this.butLigar.Location = new System.Drawing.Point(306, 10);
            this.butLigar.Name = "butLigar";
            this.butLigar.Size = new System.Drawing.Size(205, 31);
            this.butLigar.TabIndex = 14;
            this.butLigar.Text = "&Ligar";
            this.butLigar.UseVisualStyleBackColor = true;
            this.butLigar.Visible = false;
            this.butLigar.Click += new System.EventHandler(this.butLigar_Click);
            // 
            // butFechar
            // 
            this.butFechar.Location = new System.Drawing.Point(421, 223);
            this.butFechar.Name = "butFechar";
            this.butFechar.Size = new System.Drawing.Size(88, 47);
            this.butFechar.TabIndex = 13;
            this.butFechar.Text = "&Fechar";
            this.butFechar.UseVisualStyleBackColor = true;
            this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
            // 
            // butGravar
            // 
            this.butGravar.Location = new System.Drawing.Point(327, 223);
            this.butGravar.Name = "butGravar";
            this.butGravar.Size = new System.Drawing.Size(88, 47);
            this.butGravar.TabIndex = 12;
            this.butGravar.Text = "&Gravar";
            this.butGravar.UseVisualStyleBackColor = true;
            this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Número de Série";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(194, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Modelo";
            // 
            // txtModelName
            // 
            this.txtModelName.Location = new System.Drawing.Point(197, 60);
            this.txtModelName.Name = "txtModelName";
            this.txtModelName.ReadOnly = true;
            this.txtModelName.SelOnEnter = true;
            this.txtModelName.Size = new System.Drawing.Size(314, 20);
            this.txtModelName.TabIndex = 7;
            this.txtModelName.TabStop = false;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(15, 60);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.SelOnEnter = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(173, 20);
            this.txtSerialNumber.TabIndex = 5;
            this.txtSerialNumber.TabStop = false;
            // 
            // txtDeviceDescription
            // 
            this.txtDeviceDescription.Location = new System.Drawing.Point(12, 197);
            this.txtDeviceDescription.Name = "txtDeviceDescription";
            this.txtDeviceDescription.SelOnEnter = true;
            this.txtDeviceDescription.Size = new System.Drawing.Size(499, 20);
            this.txtDeviceDescription.TabIndex = 11;
            // 
            // eintPortNumber
            // 
            this.eintPortNumber.displayType = RallaTro.evalDisplayType.evalInteiro;
            this.eintPortNumber.Location = new System.Drawing.Point(197, 21);
            this.eintPortNumber.Maximo = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.eintPortNumber.Minimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.eintPortNumber.Name = "eintPortNumber";
            this.eintPortNumber.NumDec = 0;
            this.eintPortNumber.Size = new System.Drawing.Size(87, 20);
            this.eintPortNumber.TabIndex = 3;
            this.eintPortNumber.Valor = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.eintPortNumber.ValorInt = 0;
            this.eintPortNumber.Visible = false;
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Location = new System.Drawing.Point(12, 21);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.SelOnEnter = true;
            this.txtIpAddress.Size = new System.Drawing.Size(176, 20);
            this.txtIpAddress.TabIndex = 1;
            // 
            // frmRegTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 282);
            this.ControlBox = false;
            this.Controls.Add(this.txtModelName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.butFechar);
            this.Controls.Add(this.butGravar);
            this.Controls.Add(this.butLigar);
            this.Controls.Add(this.lblInfoTerminal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDeviceDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.eintPortNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtIpAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegTerminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registo de Terminal";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRegTerminal_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RallaTro.eTextBox txtIpAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private RallaTro.eVal eintPortNumber;
        private System.Windows.Forms.Label label2;
        private RallaTro.eTextBox txtDeviceDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblInfoTerminal;
        private System.Windows.Forms.Button butLigar;
        private System.Windows.Forms.Button butFechar;
        private System.Windows.Forms.Button butGravar;
        private System.Windows.Forms.Label label4;
        private RallaTro.eTextBox txtSerialNumber;
        private RallaTro.eTextBox txtModelName;
        private System.Windows.Forms.Label label6;
    }
}
