/*
 * A fixed 538-pixel square tool window, placed at x = -1000 and shown as soon as it is built, that
 * closes on Escape. IDERegister stores a new instance in the shared Unit.FormPDInterFace field and
 * hooks Destroyed, which frees that instance and clears the field once the window closes.
 */
using Borland.Delphi.System;
using Borland.Studio.ToolsAPI;
using Borland.Vcl.SysUtils;
using System;

namespace PDIMain2
{
  public partial class TFormPDInterFace:System.Windows.Forms.Form
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    ///


    private System.ComponentModel.IContainer components = null;
    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      // 
      // TFormPDInterFace
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(530, 511);
      this.Location = new System.Drawing.Point(-1000, 0);
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(538, 538);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(538, 538);
      this.Name = "TFormPDInterFace";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "ProDelInterface2";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TasteGedrueckt);

    }
    #endregion

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null) this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    public TFormPDInterFace()
    {
     //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();
      // Shows the window at once, so creating it in IDERegister is enough to display it.
      Show();
    }

    public static void IDERegister()
    {
      PDIMain2.Unit.FormPDInterFace = new TFormPDInterFace();
      // The handler is static, so cleanup goes through the shared field rather than the sender.
      PDIMain2.Unit.FormPDInterFace.Closed += new EventHandler(Destroyed);
    }

    private void TasteGedrueckt(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == System.Windows.Forms.Keys.Escape) Close();
    }

    public static void Destroyed(object Sender, EventArgs E)
    {
      TObjectHelper.Free(PDIMain2.Unit.FormPDInterFace);
      PDIMain2.Unit.FormPDInterFace = null;

    }
  }
}
