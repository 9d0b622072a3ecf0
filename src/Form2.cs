using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CMSRLib;
using CUSBLib;
using Application = System.Windows.Forms.Application;

namespace USBMSR_Utility
{
    public partial class Form2 : Form
    {
        private void InitializeComponentPart5()
        {
            this.txtISOTK1Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // labIsoPrefix
            // 
            this.labIsoPrefix.AutoSize = true;
            this.labIsoPrefix.Location = new System.Drawing.Point(36, 38);
            this.labIsoPrefix.Name = "labIsoPrefix";
            this.labIsoPrefix.Size = new System.Drawing.Size(33, 12);
            this.labIsoPrefix.TabIndex = 109;
            this.labIsoPrefix.Text = "Prefix";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(279, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 108;
            this.label20.Text = "Track 3";
            this.gbGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbGeneral.Controls.Add(this.label10);
            this.gbGeneral.Controls.Add(this.groupBox4);
            this.gbGeneral.Controls.Add(this.cboLanguage);
            this.gbGeneral.Controls.Add(this.txtLangPath);
            this.gbGeneral.Controls.Add(this.label9);
            this.gbGeneral.Controls.Add(this.label8);
            this.gbGeneral.Controls.Add(this.label7);
            this.gbGeneral.Controls.Add(this.cboTK3DecodeMode);
            this.gbGeneral.Controls.Add(this.cboTK1DecodeMode);
            this.gbGeneral.Controls.Add(this.cboTK2DecodeMode);
            this.gbGeneral.Controls.Add(this.label11);
            this.gbGeneral.Controls.Add(this.groupBox3);
            this.gbGeneral.Controls.Add(this.groupBox2);
            this.gbGeneral.Controls.Add(this.labOO);
            this.gbGeneral.Controls.Add(this.cboOutputOrder);
            this.gbGeneral.Controls.Add(this.txtFailed);
            this.gbGeneral.Controls.Add(this.txtSucceed);
            this.gbGeneral.Controls.Add(this.labDelimiter);
            this.gbGeneral.Controls.Add(this.labSucc);
            this.gbGeneral.Controls.Add(this.labfail);
            this.gbGeneral.Controls.Add(this.txtPackageSuffix);
            this.gbGeneral.Controls.Add(this.txtPackagePrefix);
            this.gbGeneral.Controls.Add(this.labPackage);
            this.gbGeneral.Controls.Add(this.labPrefix);
            this.gbGeneral.Controls.Add(this.labSuffix);
            this.gbGeneral.Location = new System.Drawing.Point(7, 8);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Size = new System.Drawing.Size(257, 377);
            this.gbGeneral.TabIndex = 128;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "General";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 304);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 12);
            this.label10.TabIndex = 151;
            this.label10.Text = "Language";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox4.Location = new System.Drawing.Point(12, 283);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(231, 5);
            this.groupBox4.TabIndex = 150;
            this.groupBox4.TabStop = false;
            // 
            // cboLanguage
            // 
            this.cboLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(64, 301);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(172, 20);
            this.cboLanguage.TabIndex = 149;
            this.cboLanguage.SelectedIndexChanged += new System.EventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // txtLangPath
            // 
            this.txtLangPath.BackColor = System.Drawing.Color.White;
            this.txtLangPath.Location = new System.Drawing.Point(12, 327);
            this.txtLangPath.MaxLength = FIX_NUM;
            this.txtLangPath.Multiline = true;
            this.txtLangPath.Name = "txtLangPath";
            this.txtLangPath.ReadOnly = true;
            this.txtLangPath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLangPath.Size = new System.Drawing.Size(233, 41);
            this.txtLangPath.TabIndex = 148;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 147;
            this.label9.Text = "Track 3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 146;
            this.label8.Text = "Track 2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 145;
            this.label7.Text = "Track 1";
            // 
            // cboTK3DecodeMode
            // 
            this.cboTK3DecodeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTK3DecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTK3DecodeMode.FormattingEnabled = true;
            this.cboTK3DecodeMode.Items.AddRange(new object[] {
            "Disabled",
            "Required",
            "Enabled"});
            this.cboTK3DecodeMode.Location = new System.Drawing.Point(64, 257);
            this.cboTK3DecodeMode.Name = "cboTK3DecodeMode";
            this.cboTK3DecodeMode.Size = new System.Drawing.Size(172, 20);
            this.cboTK3DecodeMode.TabIndex = 144;
            // 
            // cboTK1DecodeMode
            // 
            this.cboTK1DecodeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTK1DecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTK1DecodeMode.ForeColor = System.Drawing.Color.Black;
            this.cboTK1DecodeMode.FormattingEnabled = true;
            this.cboTK1DecodeMode.Items.AddRange(new object[] {
            "Disabled",
            "Required",
            "Enabled"});
            this.cboTK1DecodeMode.Location = new System.Drawing.Point(64, 202);
            this.cboTK1DecodeMode.MaxLength = 32767;
            this.cboTK1DecodeMode.Name = "cboTK1DecodeMode";
            this.cboTK1DecodeMode.Size = new System.Drawing.Size(172, 20);
            this.cboTK1DecodeMode.TabIndex = 143;
            // 
            // cboTK2DecodeMode
            // 
            this.cboTK2DecodeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTK2DecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTK2DecodeMode.FormattingEnabled = true;
            this.cboTK2DecodeMode.Items.AddRange(new object[] {
            "Disabled",
            "Required",
            "Enabled"});
            this.cboTK2DecodeMode.Location = new System.Drawing.Point(64, 228);
            this.cboTK2DecodeMode.Name = "cboTK2DecodeMode";
            this.cboTK2DecodeMode.Size = new System.Drawing.Size(172, 20);
            this.cboTK2DecodeMode.TabIndex = 131;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(102, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 142;
            this.label11.Text = "Decode Mode";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox3.Location = new System.Drawing.Point(9, 169);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(231, 5);
            this.groupBox3.TabIndex = 141;
            this.groupBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Location = new System.Drawing.Point(8, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 5);
            this.groupBox2.TabIndex = 140;
            this.groupBox2.TabStop = false;
            // 
            // labOO
            // 
            this.labOO.AutoSize = true;
            this.labOO.Location = new System.Drawing.Point(6, 143);
            this.labOO.Name = "labOO";
            this.labOO.Size = new System.Drawing.Size(67, 12);
            this.labOO.TabIndex = 139;
            this.labOO.Text = "Output Order";
            // 
            // cboOutputOrder
            // 
            this.cboOutputOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboOutputOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputOrder.FormattingEnabled = true;
            this.cboOutputOrder.Items.AddRange(new object[] {
            "Track 1-Track 2-Track 3",
            "Track 1-Track 3-Track 2",
            "Track 2-Track 1-Track 3",
            "Track 2-Track 3-Track 1",
            "Track 3-Track 1-Track 2",
            "Track 3-Track 2-Track 1"});
            this.cboOutputOrder.Location = new System.Drawing.Point(79, 139);
            this.cboOutputOrder.Name = "cboOutputOrder";
            this.cboOutputOrder.Size = new System.Drawing.Size(158, 20);
            this.cboOutputOrder.TabIndex = 138;
            // 
            // txtFailed
            // 
            this.txtFailed.BackColor = System.Drawing.Color.White;
            this.txtFailed.Location = new System.Drawing.Point(152, 91);
            this.txtFailed.MaxLength = 32;
            this.txtFailed.Multiline = true;
            this.txtFailed.Name = "txtFailed";
            this.txtFailed.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFailed.Size = new System.Drawing.Size(93, 27);
            this.txtFailed.TabIndex = 137;
            this.txtFailed.Click += new System.EventHandler(this.txtbox_Click);
            this.txtFailed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // txtSucceed
            // 
            this.txtSucceed.BackColor = System.Drawing.Color.White;
            this.txtSucceed.Location = new System.Drawing.Point(55, 91);
            this.txtSucceed.MaxLength = 32;
            this.txtSucceed.Multiline = true;
            this.txtSucceed.Name = "txtSucceed";
            this.txtSucceed.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSucceed.Size = new System.Drawing.Size(93, 27);
            this.txtSucceed.TabIndex = 136;
            this.txtSucceed.Click += new System.EventHandler(this.txtbox_Click);
            this.txtSucceed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // labDelimiter
            // 
            this.labDelimiter.AutoSize = true;
            this.labDelimiter.Location = new System.Drawing.Point(6, 94);
            this.labDelimiter.Name = "labDelimiter";
            this.labDelimiter.Size = new System.Drawing.Size(48, 12);
            this.labDelimiter.TabIndex = 133;
            this.labDelimiter.Text = "Delimiter";
            // 
            // labSucc
            // 
            this.labSucc.AutoSize = true;
            this.labSucc.Location = new System.Drawing.Point(82, 70);
            this.labSucc.Name = "labSucc";
            this.labSucc.Size = new System.Drawing.Size(43, 12);
            this.labSucc.TabIndex = 134;
            this.labSucc.Text = "Succeed";
            // 
            // labfail
            // 
            this.labfail.AutoSize = true;
            this.labfail.Location = new System.Drawing.Point(173, 69);
            this.labfail.Name = "labfail";
            this.labfail.Size = new System.Drawing.Size(33, 12);
            this.labfail.TabIndex = 135;
            this.labfail.Text = "Failed";
            // 
            // txtPackageSuffix
            // 
            this.txtPackageSuffix.BackColor = System.Drawing.Color.White;
            this.txtPackageSuffix.Location = new System.Drawing.Point(152, 36);
            this.txtPackageSuffix.MaxLength = 32;
            this.txtPackageSuffix.Multiline = true;
            this.txtPackageSuffix.Name = "txtPackageSuffix";
            this.txtPackageSuffix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPackageSuffix.Size = new System.Drawing.Size(93, 27);
            this.txtPackageSuffix.TabIndex = 132;
            this.txtPackageSuffix.Text = "<Enter>";
            this.txtPackageSuffix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtPackageSuffix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // txtPackagePrefix
            // 
            this.txtPackagePrefix.BackColor = System.Drawing.Color.White;
            this.txtPackagePrefix.Location = new System.Drawing.Point(55, 36);
            this.txtPackagePrefix.MaxLength = 32;
            this.txtPackagePrefix.Multiline = true;
            this.txtPackagePrefix.Name = "txtPackagePrefix";
            this.txtPackagePrefix.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPackagePrefix.Size = new System.Drawing.Size(93, 27);
            this.txtPackagePrefix.TabIndex = 131;
            this.txtPackagePrefix.Click += new System.EventHandler(this.txtbox_Click);
            this.txtPackagePrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbox_KeyPress);
            // 
            // labPackage
            // 
            this.labPackage.AutoSize = true;
            this.labPackage.Location = new System.Drawing.Point(6, 39);
            this.labPackage.Name = "labPackage";
            this.labPackage.Size = new System.Drawing.Size(43, 12);
            this.labPackage.TabIndex = 128;
            this.labPackage.Text = "Package";
            // 
            // labPrefix
            // 
            this.labPrefix.AutoSize = true;
            this.labPrefix.Location = new System.Drawing.Point(82, 17);
            this.labPrefix.Name = "labPrefix";
            this.labPrefix.Size = new System.Drawing.Size(33, 12);
            this.labPrefix.TabIndex = 129;
            this.labPrefix.Text = "Prefix";
            // 
            // labSuffix
            // 
            this.labSuffix.AutoSize = true;
            this.labSuffix.Location = new System.Drawing.Point(173, 16);
            this.labSuffix.Name = "labSuffix";
            this.labSuffix.Size = new System.Drawing.Size(34, 12);
            this.labSuffix.TabIndex = 130;
            this.labSuffix.Text = "Suffix";
            // 
            // butDemo
            // 
            this.butDemo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.butDemo.Location = new System.Drawing.Point(134, 422);
            this.butDemo.Name = "butDemo";
            this.butDemo.Size = new System.Drawing.Size(129, 26);
            this.butDemo.TabIndex = 74;
            this.butDemo.Text = "Demo MSR Swipe Card";
            this.butDemo.UseVisualStyleBackColor = false;
            this.butDemo.Click += new System.EventHandler(this.butDemo_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRestore.Location = new System.Drawing.Point(12, 395);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(119, 25);
            this.btnRestore.TabIndex = 73;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnKeyboard.Location = new System.Drawing.Point(11, 422);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(122, 25);
            this.btnKeyboard.TabIndex = 72;
            this.btnKeyboard.Text = "Keyboard";
            this.btnKeyboard.UseVisualStyleBackColor = false;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnUpdate.Location = new System.Drawing.Point(134, 394);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(129, 26);
            this.btnUpdate.TabIndex = TOTAL_FIX_CONFIG_NUM;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // USBHID Port
            // 
            this.UsbHidPort.Product_ID = "";
            this.UsbHidPort.Vendor_ID = "";
            this.UsbHidPort.OnSpecifiedDeviceRemoved += new System.EventHandler(this.UsbHidPort_OnSpecifiedDeviceRemoved);
            this.UsbHidPort.OnDataRecieved += new CUSBLib.DataRecievedEventHandler(this.UsbHidPort_OnDataRecieved);
            this.UsbHidPort.OnSpecifiedDeviceArrived += new System.EventHandler(this.UsbHidPort_OnSpecifiedDeviceArrived);
            // 
            // label1 
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(97, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 151;
            this.label1.Text = "Error";
            // 
            // label2 
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(187, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 12);
            this.label2.TabIndex = 152;
            this.label2.Text = "Prompt";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 522);
            this.Controls.Add(this.plConfig);
            this.Controls.Add(this.plHidModeDemo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.plJpKeyboard);
            this.Controls.Add(this.plkeyboard);
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.SizeChanged += new System.EventHandler(this.Form2_SizeChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.plHidModeDemo.ResumeLayout(false);
            this.plHidModeDemo.PerformLayout();
            this.plkeyboard.ResumeLayout(false);
            this.plkeyboard.PerformLayout();
            this.plJpKeyboard.ResumeLayout(false);
            this.plJpKeyboard.PerformLayout();
            this.plConfig.ResumeLayout(false);
            this.gbMSR.ResumeLayout(false);
            this.gpBeep.ResumeLayout(false);
            this.gpBeep.PerformLayout();
            this.gpPower.ResumeLayout(false);
            this.gpPower.PerformLayout();
            this.gpMode.ResumeLayout(false);
            this.gpMode.PerformLayout();
            this.gbJIS2.ResumeLayout(false);
            this.gbJIS2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJIS2SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJIS2Len)).EndInit();
            this.gbIButton.ResumeLayout(false);
            this.gbIButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButRemLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButAttLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButRemSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIButAttSC)).EndInit();
            this.gbAAMVA.ResumeLayout(false);
            this.gbAAMVA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK3SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK2SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK1SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK3Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK2Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAAMTK1Len)).EndInit();
            this.gbISO.ResumeLayout(false);
            this.gbISO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK3SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK2SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK1SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK3Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK2Len)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudISOTK1Len)).EndInit();
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
