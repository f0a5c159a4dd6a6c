/*
 * Extension helpers over the Visual Studio automation model, all reached through one DTE object
 * fetched when the class is first used. Solution and project searches walk the nested Projects and
 * ProjectItems collections. Path helpers turn item file names into absolute or project-relative
 * paths, and FindItem resolves backslash-separated relative names one folder at a time, which
 * FindOrCreateFolder builds on. The source-control helpers check a file out only when it is under
 * source control and not yet checked out, and FindOrCreateFolder calls one of them before changing
 * the project. The Decode methods turn Kind GUID strings into readable names.
 */
using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;

namespace TelsaVel.Extension
{
    public static class EnvDte
    {
        /// <summary>
        /// Fetched once, during type initialization, from the global service provider; the as cast
        /// leaves it null if the service is not a DTE. Current, MessageBox and SelectedProject all
        /// read this one instance.
        /// </summary>
        static readonly DTE dte = Package.GetGlobalService(typeof(DTE)) as DTE;

        internal static DTE Current => dte;

        /// <summary>
        /// The message box is owned by the IDE main window through the Win32Window wrapper below
        /// and carries the fixed caption TelsaVel, so the dialog belongs to Visual Studio rather
        /// than appearing unparented.
        /// </summary>
        internal static void MessageBox(string message)
        {
            System.Windows.Forms.MessageBox.Show(new Win32Window(), message, @"TelsaVel");
        }

        /// <summary>
        /// Adapts the DTE main window's HWnd to IWin32Window so WinForms can use it as a dialog
        /// owner; the handle is read each time Handle is requested, not cached.
        /// </summary>
        class Win32Window : System.Windows.Forms.IWin32Window
        {
            public IntPtr Handle => (IntPtr)EnvDte.dte.MainWindow.HWnd;
        }

        /// <summary>
        /// True only for physical folders: the item's Kind GUID string is compared with the EnvDTE
        /// constant, so files and virtual folders return false.
        /// </summary>
        public static bool IsFolder(this ProjectItem projectItem) =>
            projectItem.Kind == EnvDTE.Constants.vsProjectItemKindPhysicalFolder;

        public static Project SelectedProject(this Solution solution)
        {
            // Automation collections are 1-based, so Item(1) is the first selected entry. A
            // selected file or folder yields its containing project, while a selected project node
            // has no ProjectItem and yields item.Project.
            var item = EnvDte.dte.SelectedItems.Item(1);
            return item.ProjectItem?.ContainingProject ?? item.Project;
        }

        //**************************************************************************************
        public static Project FindProject(this Solution solution, Func<Project, bool> matchProject)
        {
            // The lambda is declared as null first so that its body can call itself. Projects
            // nested in solution folders appear as project items whose SubProject is set, so the
            // search recurses through those.
            Func<Project, Func<Project, bool>, Project> findPrjRecursive = null;
            findPrjRecursive = (Project prj, Func<Project, bool> matchFunc) =>
            {
                // Depth-first: a project is tested before anything nested in it, and the first
                // match in collection order wins.
                if (matchProject(prj))
                {
                    return prj;
                }
                return prj.ProjectItems.Cast<ProjectItem>()
                    .Where(p => p.SubProject != null)
                    .Select(p => findPrjRecursive(p.SubProject, matchFunc))
                    .FirstOrDefault(p => p != null);
            };

            // Casting to _Solution reaches the Projects collection. Select and FirstOrDefault are
            // lazy, so the walk stops at the first non-null result and returns null when nothing
            // matches.
            return ((_Solution)solution).Projects.Cast<Project>()
                .Select(p => findPrjRecursive(p, matchProject))
                .FirstOrDefault(p => p != null);
        }

        /// <summary>
        /// Keeps only projects whose Kind is the GUID that DecodeProjectKind reports as the C#
        /// project kind, then applies the caller's predicate.
        /// </summary>
        public static Project FindCSharpProject(this Solution solution, Func<Project, bool> matchProject) =>
            solution.FindProject(p => p.Kind == "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}" && matchProject(p));

        /// <summary>
        /// The name is compared ignoring case, so "telsavel" finds a project named TelsaVel.
        /// </summary>
        public static Project FindCSharpProject(this Solution solution, string projectName) =>
            solution.FindProject(p => string.Compare(p.Name, projectName, StringComparison.OrdinalIgnoreCase) == 0);

        //**************************************************************************************
        public static string SolutionDir(this Solution solution) =>
            Path.GetDirectoryName(((_Solution)solution).FullName);

        /// <summary>
        /// Directory that holds the project file, e.g. C:\Src\App for C:\Src\App\App.csproj.
        /// </summary>
        public static string ProjectDir(this Project project) =>
            Path.GetDirectoryName(project.FullName);

        public static string FullPathName(this ProjectItem projectItem)
        {
            // get_FileNames is 1-based; index 1 is the item's primary path.
            string fullPathName = projectItem.get_FileNames(1);

            if (projectItem.IsFolder())
            {
                // Drops the last character, so a folder path ending in a separator, such as
                // C:\Src\App\Models\, comes back as C:\Src\App\Models.
                fullPathName = fullPathName.Substring(0, fullPathName.Length - 1);
            }

            return fullPathName;
        }

        public static string PathName(this ProjectItem projectItem)
        {
            // Worked example: for project C:\Src\App\App.csproj and item
            // C:\Src\App\Models\User.cs, prjDir is C:\Src\App, and skipping its length plus one
            // separator leaves Models\User.cs.
            string fullPathName = projectItem.FullPathName();
            if (projectItem.ContainingProject.FileName == "")
            {
                // In this case, projPathItem is a solution item, not a project item.
                return Path.GetDirectoryName(fullPathName);
            }

            // GetDirectoryName can return null, for instance for a root path; the method then
            // returns null rather than a path.
            var prjDir = Path.GetDirectoryName(projectItem.ContainingProject.FileName);
            if (prjDir == null)
            {
                return null;
            }
            // An item whose path is not under the project directory comes back as its full path
            // unchanged.
            if (!fullPathName.StartsWith(prjDir))
            {
                return fullPathName;
            }
            return fullPathName.Substring(prjDir.Length + 1);
        }

        //**************************************************************************************
        public static ProjectItem FindItem(this Project project, string projectRelName) =>
            projectRelName != string.Empty
            ? FindItem(project.ProjectItems, projectRelName)
            : ((_Solution)project.DTE.Solution).FindProjectItem(project.FullName);

        /// <summary>
        /// An empty name means the item itself; any other name is resolved among its children. The
        /// Project overload above instead maps an empty name to the project's own item, found
        /// through the solution.
        /// </summary>
        public static ProjectItem FindItem(this ProjectItem projectItem, string projectRelName) =>
            projectRelName != string.Empty
            ? FindItem(projectItem.ProjectItems, projectRelName)
            : projectItem;

        /// <summary>
        /// Resolves a backslash-separated name one level at a time: for Views\Home\Index.cshtml it
        /// finds folder Views, then Home inside it, then looks up Index.cshtml among Home's
        /// children. Folder segments match ignoring case, but the final segment must match exactly,
        /// and any missing folder gives null.
        /// </summary>
        public static ProjectItem FindItem(this ProjectItems projectItems, string projectRelName)
        {
            if (projectRelName == string.Empty)
            {
                return null;
            }

            ProjectItems items = projectItems;
            int sepIx = projectRelName.IndexOf('\\');
            // The test is sepIx > 0, not >= 0, so a name that starts with a backslash skips the
            // folder walk and is looked up whole as a final name.
            while (sepIx > 0)
            {
                string folderName = projectRelName.Substring(0, sepIx);
                projectRelName = projectRelName.Substring(sepIx + 1);
                var pi = items.Cast<ProjectItem>().FirstOrDefault(p => string.Compare(p.Name, folderName, StringComparison.OrdinalIgnoreCase) == 0);
                if (pi == null)
                {
                    return null;
                }

                items = pi.ProjectItems;
                sepIx = projectRelName.IndexOf('\\');
            }
            // items is null when the last matched segment has no child collection, and the lookup
            // then yields null.
            if (items != null)
            {
                return items.Cast<ProjectItem>().FirstOrDefault(pi => pi.Name == projectRelName);
            }
            return null;
        }

        /// <summary>
        /// Looks for the folder by name under this item. When it is missing, the containing project
        /// file is checked out before AddFolder, because adding a folder changes that project.
        /// </summary>
        public static ProjectItem FindOrCreateFolder(this ProjectItem projectItem, string folderName)
        {
            ProjectItem pi = projectItem.FindItem(folderName);
            if (pi == null)
            {
                projectItem.SmartCheckoutContainingProject();
                pi = projectItem.ProjectItems.AddFolder(folderName, EnvDTE.Constants.vsProjectItemKindPhysicalFolder);
            }

            return pi;
        }

        //**************************************************************************************
        /// <summary>
        /// Checks out a Project File if is under Source control
        /// </summary>
        public static bool SmartCheckout(this Project project) =>
            project.DTE.SourceControl.SmartCheckout(project.FullName);

        /// <summary>
        /// Checks out the item's own file (get_FileNames index 1), not its project file.
        /// </summary>
        public static bool SmartCheckout(this ProjectItem projectItem) =>
            projectItem.DTE.SourceControl.SmartCheckout(projectItem.get_FileNames(1));

        /// <summary>
        /// Checks out the project file that contains the item, not the item's own file.
        /// </summary>
        public static bool SmartCheckoutContainingProject(this ProjectItem projItem) =>
            projItem.DTE.SourceControl.SmartCheckout(projItem.ContainingProject.FullName);

        //**************************************************************************************
        public static bool SmartCheckout2(this Project project) =>
            (project.DTE.SourceControl as SourceControl2).SmartCheckout2(project.FullName);
        /// <summary>
        /// As with the SourceControl2 overload below, true means a checkout was actually issued.
        /// The as cast gives null when SourceControl is not a SourceControl2, and that overload
        /// then returns false.
        /// </summary>
        public static bool SmartCheckout2(this ProjectItem projectItem) =>
            (projectItem.DTE.SourceControl as SourceControl2).SmartCheckout2(projectItem.get_FileNames(1));

        /// <summary>
        /// ProjectItem.Delete runs through the delegate's BeginInvoke and EndInvoke, so the caller
        /// blocks until it completes and any exception is rethrown here. With a debugger attached,
        /// the file name is read before the item is deleted; the file's attributes, such as
        /// read-only, are then cleared and the file is deleted from disk by that name.
        /// </summary>
        public static void SmartDelete(this ProjectItem item)
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                string fn = item.get_FileNames(1);
                Action<ProjectItem> delProjItem = pi => pi.Delete();
                delProjItem.EndInvoke(delProjItem.BeginInvoke(item, null, null));
                File.SetAttributes(fn, FileAttributes.Normal);
                File.Delete(fn);
            }
            else
            {
                Action<ProjectItem> delProjItem = pi => pi.Delete();
                delProjItem.EndInvoke(delProjItem.BeginInvoke(item, null, null));
            }
        }

        //**************************************************************************************
        /// <summary>
        /// Checks out a file if it under Source control and checked in
        /// </summary>
        public static bool SmartCheckout(this SourceControl ssc, string fullFileName)
        {
            // Returns true when no checkout is needed (no SourceControl, file not under source
            // control, or already checked out); otherwise the result is whatever CheckOutItem
            // returns.
            if (ssc == null || !ssc.IsItemUnderSCC(fullFileName) || ssc.IsItemCheckedOut(fullFileName))
            {
                //
                // Not under sourcecontrol or already checked out
                //
                return true;
            }
            Func<string, bool> checkOut = ssc.CheckOutItem;
            // BeginInvoke runs CheckOutItem on a thread-pool thread, but EndInvoke waits for it,
            // returning its result and rethrowing its exceptions.
            return checkOut.EndInvoke(checkOut.BeginInvoke(fullFileName, null, null));
        }

        public static bool SmartCheckout2(this SourceControl2 ssc, string fullFileName, vsSourceControlCheckOutOptions flags = default(vsSourceControlCheckOutOptions))
        {
            // Unlike SmartCheckout, this returns false when nothing had to be checked out, and
            // true once CheckOutItem2 has completed with the given flags, which default to the
            // enum's default value.
            if (ssc == null || !ssc.IsItemUnderSCC(fullFileName) || ssc.IsItemCheckedOut(fullFileName))
            {
                //
                // Not under sourcecontrol or already checked out
                //
                return false;
            }
            Action<string> checkOut = fn => ssc.CheckOutItem2(fn, flags);
            checkOut.EndInvoke(checkOut.BeginInvoke(fullFileName, null, null));
            return true;
        }

        //**************************************************************************
        // Lookup a Visual Studio project type by its unique GUID
        public static string DecodeProjectKind(this Project project)
        {
            // Maps the project's Kind GUID string to a readable name. A string switch compares
            // ordinally and case-sensitively, so a GUID written in different letter case falls
            // through to the default branch, which returns "Unknown: " plus the raw Kind.
            switch (project.Kind)
            {
                case "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}": return "VSLangProj.PrjKind.prjKindVBProject";
                case "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}": return "VSLangProj.PrjKind.prjKindCSharpProject";
                case "{E6FDF86B-F3D1-11D4-8576-0002A516ECE8}": return "VSLangProj2.PrjKind2.prjKindVJSharpProject";
                case "{CB4CE8C6-1BDB-4dc7-A4D3-65A1999772F8}": return "VSLangProj2.PrjKind2.prjKindSDEVBProject";
                case "{20D4826A-C6FA-45db-90F4-C717570B9F32}": return "VSLangProj2.PrjKind2.prjKindSDECSharpProject";
                case EnvDTE.Constants.vsProjectKindMisc: return "EnvDTE.Constants.vsProjectKindMisc";
                case EnvDTE.Constants.vsProjectKindSolutionItems: return "EnvDTE.Constants.vsProjectKindSolutionItems";
                case EnvDTE.Constants.vsProjectKindUnmodeled: return "EnvDTE.Constants.vsProjectKindUnmodeled";
                case "{13B7A3EE-4614-11D3-9BC7-00C04F79DE25}": return "VSLangProj.PrjKind.prjKindVSAProject";
                case "{7D353B21-6E36-11D2-B35A-0000F81F0C06}": return "Enterprise project";
                case "{8BC9CEB8-8B4A-11D0-8D11-00A0C91BC942}": return "C++ project";
                case "{54435603-DBB4-11D2-8724-00A0C9A8B90C}": return "Setup project";
                default: return "Unknown: " + project.Kind;
            }
        }

        // Lookup a Visual Studio project item type by its GUID
        public static string DecodeProjectItemKind(this ProjectItem projectItem)
        {
            // Uses the same approach for project items: known Kind strings become constant names,
            // and anything else comes back as "Unknown: " plus the Kind.
            switch (projectItem.Kind)
            {
                case EnvDTE.Constants.vsProjectItemKindMisc: return "EnvDTE.Constants.vsProjectItemKindMisc";
                case EnvDTE.Constants.vsProjectItemKindPhysicalFile: return "EnvDTE.Constants.vsProjectItemKindPhysicalFile";
                case EnvDTE.Constants.vsProjectItemKindPhysicalFolder: return "EnvDTE.Constants.vsProjectItemKindPhysicalFolder";
                case EnvDTE.Constants.vsProjectItemKindSolutionItems: return "EnvDTE.Constants.vsProjectItemKindSolutionItems";
                case "{EA6618E8-6E24-4528-94BE-6889FE16485C}": return "EnvDTE.Constants.vsProjectItemKindSubProject";
                case "{6BB5F8F0-4483-11D3-8BCF-00C04F8EC28C}": return "EnvDTE.Constants.vsProjectItemKindVirtualFolder";
                default: return "Unknown: " + projectItem.Kind;
            }
        }
    }
}
