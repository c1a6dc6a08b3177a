/*
 * Uses xUnit to check that IDERegister shows its window off screen, and that pressing Escape,
 * unlike A, closes it, clears the shared Unit.FormPDInterFace reference and disposes the form.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDIMain2.Tests
{
  public class TFormPDInterFaceTests
  {
    static void Press(Form form, Keys key)
    {
      // OnKeyDown is protected, so reflection calls it to run the form's key handling without
      // focus or a real keystroke.
      typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(form, new object[] { new KeyEventArgs(key) });
    }

    [Fact]
    public void RegistrationShowsTheWindowOffScreen()
    {
      TFormPDInterFace.IDERegister();
      TFormPDInterFace form = Unit.FormPDInterFace;
      Assert.True(form.Visible);
      Assert.Equal("ProDelInterface2", form.Text);
      Assert.Equal(-1000, form.Location.X);
      form.Close();
    }

    [Fact]
    public void EscapeClosesAndFreesTheWindowOtherKeysDoNot()
    {
      TFormPDInterFace.IDERegister();
      TFormPDInterFace form = Unit.FormPDInterFace;
      Press(form, Keys.A);
      Assert.True(form.Visible);
      Assert.Same(form, Unit.FormPDInterFace);
      Press(form, Keys.Escape);
      Assert.Null(Unit.FormPDInterFace);
      Assert.True(form.IsDisposed);
    }
  }
}
