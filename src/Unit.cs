/*
 * Holds the shared form reference; its static constructor runs the Delphi System and SysUtils unit
 * initializers before calling the empty PDIMain2 routine.
 */
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;

namespace PDIMain2
{
  public class Unit
  {
    public static TFormPDInterFace FormPDInterFace;

    static Unit()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle); //System
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle); //SysUtils
      PDIMain2();
    }

    public static void PDIMain2()
    {
    }
  }
}
