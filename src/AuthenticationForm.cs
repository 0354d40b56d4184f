/*
 * Builds an 800 by 450 "Please wait..." window without title-bar buttons, loading its icon from
 * the form's embedded resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalbeRia
{
  public class AuthenticationForm : Form
    {
    IContainer components;
    public AuthenticationForm()
      {
      InitializeComponent();
      }
    protected override void Dispose(bool disposing)
      {
      // Only explicit disposal releases the components; the finalizer path skips them.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
      }
    void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationForm));
      this.SuspendLayout();
      // 
      // AuthenticationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.ControlBox = false;
      this.Name = "AuthenticationForm";
      this.Text = "Please wait...";
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.ResumeLayout(false);
      }
    }
  }
