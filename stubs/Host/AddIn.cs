// Stand-in of the CAD host: the add-in base, the session (active design file and model), the message
// center and the docking window manager, with only the members that 004_ItemTypesTools calls.
// The host's own part (loading an add-in, opening a design file) is marked "host side".
using System;
using System.Reflection;
using System.Windows.Forms;
using Bentley.DgnPlatformNET;

namespace Bentley.MstnPlatformNET
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AddInAttribute : Attribute
    {
        public string MdlTaskID { get; set; }
    }

    public abstract class AddIn
    {
        public class ReloadEventArgs : EventArgs { }
        public class UnloadedEventArgs : EventArgs { }
        public class UnloadingEventArgs : EventArgs { }
        public delegate void ReloadEventHandler(AddIn sender, ReloadEventArgs eventArgs);
        public delegate void UnloadedEventHandler(AddIn sender, UnloadedEventArgs eventArgs);

        public event ReloadEventHandler ReloadEvent;
        public event UnloadedEventHandler UnloadedEvent;

        protected AddIn(IntPtr mdlDesc) { }

        protected abstract int Run(string[] commandLine);

        protected virtual void OnUnloading(UnloadingEventArgs eventArgs) { }

        // host side: builds the add-in through its (IntPtr) constructor, then calls Run.
        public static AddIn Load(Type addInType, string[] commandLine)
        {
            var addIn = (AddIn)Activator.CreateInstance(addInType, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new object[] { IntPtr.Zero }, null);
            addIn.Run(commandLine);
            return addIn;
        }

        // host side: unloading tells the add-in first, then its listeners.
        public void Unload()
        {
            OnUnloading(new UnloadingEventArgs());
            UnloadedEvent?.Invoke(this, new UnloadedEventArgs());
        }
    }

    public class Session
    {
        public static Session Instance { get; } = new Session();

        private DgnFile _activeFile;

        public DgnFile GetActiveDgnFile() { return _activeFile; }

        public DgnModel GetActiveDgnModel() { return _activeFile?.Models[0]; }

        public bool IsSelectionSetActive { get { return SelectionSetManager.NumSelected() != 0; } }

        public static void ClearSelectionSet() { SelectionSetManager.EmptyAll(); }

        // host side: opens a design file (the XML form described in the README) and makes it active.
        public DgnFile OpenDesignFile(string fileName)
        {
            SelectionSetManager.EmptyAll();
            FenceManager.ClearFence();
            _activeFile = DgnFile.Load(fileName, true);
            return _activeFile;
        }
    }

    public enum MessageAlert { None }

    public class MessageCenter
    {
        public static MessageCenter Instance { get; } = new MessageCenter();

        public string StatusCommand { get; set; }

        public void ShowInfoMessage(string brief, string detailed, MessageAlert alert)
        {
            Console.WriteLine(brief + ": " + detailed);
        }
    }
}

namespace Bentley.MstnPlatformNET.WinForms
{
    /// <summary>A form that the host can dock; here it is a plain top-level form.</summary>
    public class Adapter : Form
    {
        public bool AutoOpen { get; set; }
        public string AutoOpenKeyin { get; set; }
        public bool NETDockable { get; set; }

        public void AttachAsTopLevelForm(AddIn addIn, bool restoreSize) { }
    }
}

namespace Bentley.Windowing
{
    public enum DockLocation { Floating }

    public class WindowContent
    {
        public bool CanDockHorizontally { get; set; }
    }

    public class WindowManager
    {
        private static readonly WindowManager _manager = new WindowManager();

        public static WindowManager GetForMicroStation() { return _manager; }

        /// <summary>Shows the panel with its title; there is no dock here, so it floats.</summary>
        public WindowContent DockPanel(Form form, string name, string title, DockLocation location)
        {
            form.Name = name;
            form.Text = title;
            form.Show();
            return new WindowContent();
        }
    }
}
