using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace POSMain.Properties
{
  [CompilerGenerated]
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
  [DebuggerNonUserCode]
  public class Resources
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static ResourceManager ResourceManager
    {
      get
      {
        if (Properties.Resources.resourceMan == null)
          Properties.Resources.resourceMan = new ResourceManager("POSMain.Properties.Resources", typeof (Properties.Resources).Assembly);
        return Properties.Resources.resourceMan;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static CultureInfo Culture
    {
      get
      {
        return Properties.Resources.resourceCulture;
      }
      set
      {
        Properties.Resources.resourceCulture = value;
      }
    }

    public static Icon blinkoff
    {
      get
      {
        return (Icon) Properties.Resources.ResourceManager.GetObject(nameof (blinkoff), Properties.Resources.resourceCulture);
      }
    }

    public static Icon Connect_G
    {
      get
      {
        return (Icon) Properties.Resources.ResourceManager.GetObject(nameof (Connect_G), Properties.Resources.resourceCulture);
      }
    }

    public static Icon Connect_R
    {
      get
      {
        return (Icon) Properties.Resources.ResourceManager.GetObject(nameof (Connect_R), Properties.Resources.resourceCulture);
      }
    }

    public static Icon Connect_Y
    {
      get
      {
        return (Icon) Properties.Resources.ResourceManager.GetObject(nameof (Connect_Y), Properties.Resources.resourceCulture);
      }
    }
  }
}
