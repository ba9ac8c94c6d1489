/*
 * Registers the add-in under the task ID ItemTypesPlus and provides the key-in handler that opens
 * ItemTypesPlusForm. The constructor stores the instance in the static Addin field. Run records
 * the assembly's folder in AppPath, which the supplement loader uses to find its default
 * spreadsheet.
 */
using System;

using Bentley.MstnPlatformNET;
using Bentley.DgnPlatformNET;
using Bentley.DgnPlatformNET.Elements;
using Bentley.Windowing;
using Bentley.DgnPlatformNET.DgnEC;
using Bentley.ECObjects.Instance;
using Bentley.ECObjects.Schema;

namespace ItemTypesTools
{
    /// <summary>
    /// Keyin handlers of this program.
    /// </summary>
    class KeyinCommands
    {
        /// <summary>
        /// Ignores the unparsed key-in text and shows the form with the add-in instance saved by
        /// the constructor.
        /// </summary>
        public static void Start(string unparsed)
        {
            ItemTypesPlusForm.ShowForm(ITPAddIn.Addin);
        }


    }

    /// <summary>
    /// AddIn that creates a keyin that can be used to start the ItemTypesPlus Winform
    /// </summary>
    [Bentley.MstnPlatformNET.AddInAttribute(MdlTaskID = "ItemTypesPlus")]
    public class ITPAddIn : Bentley.MstnPlatformNET.AddIn
    {
        private ITPAddIn(System.IntPtr mdlDesc)  : base (mdlDesc)
        {
            Addin = this;
        }

        protected override int Run(System.String[] commandLine)
        {
            ReloadEvent += new ReloadEventHandler(this.CONNECT_Test_ReloadEvent);
            UnloadedEvent += new UnloadedEventHandler(this.CONNECT_Test_UnloadedEvent);
            // AppPath stays "" until this runs, so a default-file lookup made earlier would search
            // a relative path.
            SetAppPath();
            return 0;
        }

        private void CONNECT_Test_ReloadEvent(AddIn sender, AddIn.ReloadEventArgs eventArgs)
        {
        }

        private void CONNECT_Test_UnloadedEvent(AddIn sender, AddIn.UnloadedEventArgs eventArgs)
        {
        }

        public static DgnFile GetActiveDgnFile()
        {
            return  Session.Instance.GetActiveDgnFile();
        }

        public static DgnModel GetActiveDgnModel()
        {
            return  Session.Instance.GetActiveDgnModel();
        }

        protected override void OnUnloading(AddIn.UnloadingEventArgs eventArgs)
        {
            base.OnUnloading(eventArgs);
        }

        private static System.Resources.ResourceManager resourceManager
        {
            get { return ItemTypesTools.Properties.Resources.ResourceManager; }
        }

        /// <summary>
        /// Static state shared across the add-in; Addin is null until the host constructs the
        /// add-in.
        /// </summary>
        public static ITPAddIn Addin = null;
        public static ItemTypesPlusForm ActiveForm = null;
        public static string AppPath = "";

        private static void SetAppPath()
        {
            string Location = "";

            System.Reflection.AssemblyName AssemblyN = System.Reflection.Assembly.GetExecutingAssembly().GetName();
            // CodeBase is a file URI, so it is converted to a local path before its directory is
            // taken.
            Location = new Uri(AssemblyN.CodeBase).LocalPath;
            AppPath = System.IO.Path.GetDirectoryName(Location);
        }
    }

}
