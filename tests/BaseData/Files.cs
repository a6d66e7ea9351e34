using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: PrivoVik.Tests.BaseData.RemoveTestFolder]

namespace PrivoVik.Tests.BaseData
{
    /// <summary>
    /// The files of a test, in a folder of its own under the temp folder (which may hold anything), and the state of
    /// Mono's file dialogs shown over such folders.
    /// </summary>
    public static class Files
    {
        private static string folder;

        /// <summary>The running test's folder, made when it is first asked for and removed after the test.</summary>
        public static string Folder
        {
            get { return folder ?? (folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "privovik-test-" + Guid.NewGuid().ToString("N"))).FullName); }
        }

        internal static void Remove()
        {
            if (folder != null && Directory.Exists(folder)) Directory.Delete(folder, true);
            folder = null;
        }

        /// <summary>
        /// Mono's file dialogs open on the folder that one showed last, kept in ~/.mono/mwf_config; where that folder
        /// is gone (a test's own), the dialog shows the missing desktop folder and an error. Forgotten, a dialog opens
        /// on the current folder.
        /// </summary>
        internal static void ForgetLastFolder()
        {
            MethodInfo remove = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("RemoveClassValue", BindingFlags.Static | BindingFlags.Public);
            remove.Invoke(null, new object[] { "FileDialog", "LastFolder" });
        }

        private static Form listedBefore;

        /// <summary>
        /// Whether a modal form may be answered: true for any form but Mono's file dialog, which is answered once the
        /// folder it shows is listed and the thumbnails of its images are made, seen on two calls in a row (the
        /// thumbnail thread's last call into the dialog runs in between). Closing the dialog stops that thread and
        /// waits for good while it is drawing into the dialog.
        /// </summary>
        public static bool Listed(Form f)
        {
            ListView view = All(f).OfType<ListView>().FirstOrDefault(c => c.GetType().Name == "MWFFileView");
            if (view == null) return true;
            Thread worker = (Thread)Field(Field(view, "vfs"), "worker");
            bool listed = worker != null && !worker.IsAlive && Field(view, "thumbCreator") != null
                && view.Items.Cast<ListViewItem>().Select(i => Member(i, "FSEntry")).All(e => e == null || !(bool)Member(e, "IsImageFile") || Member(e, "Image") != null);
            bool again = listed && listedBefore == f;
            listedBefore = listed ? f : null;
            return again;
        }

        private static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static object Member(object o, string name)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo p = o.GetType().GetProperty(name, any);
            return p != null ? p.GetValue(o, null) : o.GetType().GetMethod(name, any, null, Type.EmptyTypes, null).Invoke(o, null);
        }
    }

    /// <summary>Removes each test's folder (Files.Folder) after the test; its file dialogs open on no folder of another.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    internal sealed class RemoveTestFolderAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            Files.ForgetLastFolder();
        }

        public override void After(MethodInfo methodUnderTest)
        {
            Files.Remove();
            Files.ForgetLastFolder();
        }
    }
}
