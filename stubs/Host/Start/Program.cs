// Stand-in of the CAD host's start: opens the design file named on the command line (the XML form
// described in the README), loads the ItemTypesTools add-in as the host does (its (IntPtr)
// constructor, then Run) and runs the key-in KeyinCommands.Start, which opens the panel.
using System;
using System.Linq;
using System.Windows.Forms;
using Bentley.MstnPlatformNET;
using ItemTypesTools;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Session.Instance.OpenDesignFile(args[0]);
        var addIn = AddIn.Load(typeof(ITPAddIn), args.Skip(1).ToArray());
        typeof(ITPAddIn).Assembly.GetType("ItemTypesTools.KeyinCommands").GetMethod("Start").Invoke(null, new object[] { "" });
        Application.Run(ITPAddIn.ActiveForm);
        addIn.Unload();
    }
}
