// Stand-in for Borland's Delphi for .NET runtime and for the IDE that loads add-ins: only what
// the add-in uses, and the host's part of starting it.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Borland.Delphi.System
{
  public class Unit
  {
  }

  public static class TObjectHelper
  {
    public static void Free(object Obj)
    {
      (Obj as IDisposable)?.Dispose();
    }
  }
}

namespace Borland.Vcl.SysUtils
{
  public class Unit
  {
  }
}

namespace Borland.Studio.ToolsAPI
{
  public class BorlandIDE
  {
    [STAThread]
    public static void Main(string[] args)
    {
      foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
        type.GetMethod("IDERegister", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
      Application.Run();
    }
  }
}
