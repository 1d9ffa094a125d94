using System;
using System.Drawing;
using System.Windows.Forms;

namespace DeadPix.Forms;

public partial class FrmAbout
{
  private Label lblProduct;
  private Button btnClose;

  private void InitializeComponent()
  {
    lblProduct = new Label();
    btnClose = new Button();
    SuspendLayout();
    lblProduct.Location = new Point(12, 12);
    lblProduct.Name = "lblProduct";
    lblProduct.Size = new Size(260, 23);
    lblProduct.TabIndex = 0;
    lblProduct.TextAlign = ContentAlignment.MiddleCenter;
    btnClose.Location = new Point(105, 45);
    btnClose.Name = "btnClose";
    btnClose.Size = new Size(75, 23);
    btnClose.TabIndex = 1;
    btnClose.Text = "OK";
    btnClose.Click += new EventHandler(btnClose_Click);
    AcceptButton = btnClose;
    ClientSize = new Size(284, 80);
    Controls.Add(lblProduct);
    Controls.Add(btnClose);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "FrmAbout";
    StartPosition = FormStartPosition.CenterScreen;
    Text = "About";
    Load += new EventHandler(FrmAbout_Load);
    ResumeLayout(false);
  }
}
