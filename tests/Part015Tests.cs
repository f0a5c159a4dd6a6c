using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using HtmlScript.VSIX;
using Microsoft.VisualStudio.Editor.Commanding;
using TelsaVel.Extension;
using TelsaVel.Extension.ContextMenu;
using Xunit;

namespace Tests
{
    // Part 015: the TelsaVel extension's configured commands, as ContextMenuItemPackage reads them (the Commands.xml
    // files of a solution merged under one MenuCommand root), matches them to a selected item and runs them.
    // Visual Studio's shell, which hands the package the solution and the selection, does not run here.
    public class Part015Tests
    {
        // Two Commands.xml files as PkgContext.Initialize merges them: each file's root children under <MenuCommand>.
        const string MergedCommands = @"<MenuCommand>
  <MenuCommand>
    <File PathNameRule='^(?&lt;Proj&gt;\w+)/Models/(?&lt;Model&gt;\w+)\.cs$' Principal='model' BuildProjectBefore='true'>
      <MenuItem Text='Regenerate $(Model)  $(Configuration)' Command='gen' Arguments='$(Model) $(ItemPath) $(Proj) $(Unknown)' CreateNoWindow='true' RedirectOutputTo='*VS*' WorkingDirectory='$(ProjectFullPath)' />
      <MenuItem Text='-' Command='-' />
    </File>
    <Folder>
      <MenuItem Text='Open shell' Command='sh' />
    </Folder>
  </MenuCommand>
  <MenuCommand>
    <Project BuildProjectBefore='false'>
      <MenuItem Text='Deploy' Command='deploy' CreateNoWindow='yes' />
    </Project>
  </MenuCommand>
</MenuCommand>";

        static Configuration Load(string xml) => new Configuration(XElement.Parse(xml), "MenuCommand");

        [Fact]
        public void ReadsTheCommandsOfEachItemKindFromTheMergedFiles()
        {
            var cfg = Load(MergedCommands);

            var file = Assert.Single(cfg.FileActions);
            Assert.Equal("model", file.Principal);
            Assert.Equal(new[] { "Regenerate $(Model)  $(Configuration)", "-" }, file.Commands.Select(c => c.MenuText));
            var regen = file.Commands[0];
            Assert.Equal(("gen", "$(Model) $(ItemPath) $(Proj) $(Unknown)", true, "*VS*", "$(ProjectFullPath)", "true"),
                (regen.Command, regen.Arguments, regen.CreateNoWindow, regen.RedirectOutputTo, regen.WorkingDir, regen.BuildProjectBefore));

            // Missing attributes: any path matches, no principal, no build, a window.
            var folder = Assert.Single(cfg.FolderActions);
            Assert.Equal(("^.*$", ""), (folder.PathNameRule, folder.Principal));
            Assert.True(folder.IsMatch("Proj/Any/Where"));
            Assert.Equal(("sh", null, false, null), (folder.Commands[0].Command, folder.Commands[0].Arguments, folder.Commands[0].CreateNoWindow, folder.Commands[0].BuildProjectBefore));

            var deploy = Assert.Single(Assert.Single(cfg.ProjectActions).Commands);
            Assert.Null(deploy.BuildProjectBefore);
            Assert.False(deploy.CreateNoWindow);
        }

        [Fact]
        public void BuildProjectBeforeTakesOnlyTrueFalseOrAProjectPath()
        {
            Assert.Equal(@"Src\App.csproj", Assert.Single(Assert.Single(Load(@"<MenuCommand><MenuCommand><File BuildProjectBefore='Src\App.csproj'><MenuItem Command='x' /></File></MenuCommand></MenuCommand>").FileActions).Commands).BuildProjectBefore);
            var e = Assert.Throws<Exception>(() => Load("<MenuCommand><MenuCommand><File BuildProjectBefore='yes'><MenuItem Command='x' /></File></MenuCommand></MenuCommand>"));
            Assert.Contains("'true', 'false' or '<projectPath>'", e.Message);
        }

        [Fact]
        public void FillsTheSelectedItemsValuesAndThePathRulesGroups()
        {
            var action = Load(MergedCommands).FileActions[0];
            var command = action.Commands[0];
            Assert.False(action.Match("Shop/Views/Order.cs").Success);

            // As the package does for the selected item: the rule's groups, then the item's values.
            command.RegexGroup = action.Match("Shop/Models/Order.cs").Groups;
            var run = command.ProcessVars(ItemType.File, "/sln", "Shop", "/sln/Shop", "Order.cs", "Models/Order.cs", "/sln/Shop/Models/Order.cs", "");

            Assert.Equal("Regenerate Order ", run.MenuText);
            Assert.Equal("Order Models Shop ", run.Arguments);
            Assert.Equal("/sln/Shop", run.WorkingDir);
            Assert.Equal("true", run.BuildProjectBefore);
            Assert.Equal("File", run.EnvironmentVariables["VSIX_ItemType"]);
            Assert.Equal("/sln/Shop/Models", run.EnvironmentVariables["VSIX_ItemDir"]);
            Assert.Equal("Models/Order.cs", run.EnvironmentVariables["VSIX_ItemPath"]);
            // The configured command is left as it was.
            Assert.Equal("$(Model) $(ItemPath) $(Proj) $(Unknown)", command.Arguments);
        }

        [Fact]
        public async Task RunsTheCommandInTheProjectFolderWithTheItemsVariables()
        {
            var dir = Path.Combine(Path.GetTempPath(), "Part015-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var action = Load(@"<MenuCommand><MenuCommand><File><MenuItem Text='Echo' Command='sh' Arguments='-c ""echo $VSIX_ItemName $(ItemName) `pwd` > out.txt""' /></File></MenuCommand></MenuCommand>").FileActions[0];
                var run = action.Commands[0].ProcessVars(ItemType.File, dir, "Shop", dir, "Order.cs", "Order.cs", Path.Combine(dir, "Order.cs"), "Debug");

                // It writes nothing to its error output, so the package's output pane is not reached.
                await run.ExecuteAsync(null, dir);

                Assert.Equal($"Order.cs Order.cs {dir}", File.ReadAllText(Path.Combine(dir, "out.txt")).Trim());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public async Task ACommandThatCannotStartFailsWithItsOwnError()
        {
            var dir = Path.GetTempPath();
            var run = Load("<MenuCommand><MenuCommand><File><MenuItem Text='Missing' Command='p015-no-such-command' /></File></MenuCommand></MenuCommand>").FileActions[0].Commands[0]
                .ProcessVars(ItemType.File, dir, "Shop", dir, "Order.cs", "Order.cs", Path.Combine(dir, "Order.cs"), "Debug");

            // The package's message box shows this failure: the command that could not be started.
            await Assert.ThrowsAsync<System.ComponentModel.Win32Exception>(() => run.ExecuteAsync(null, dir));
        }

        [Fact]
        public void TheManifestAndTheCommandTableNameThePackagesAssetsAndCommands()
        {
            var asm = typeof(Configuration).Assembly;
            XDocument Built(string file) => XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));

            // Visual Studio loads the dll as a MEF component (classifier, outliner, InsertGuid) and the package from its pkgdef.
            XNamespace vsx = "http://schemas.microsoft.com/developer/vsx-schema/2011";
            var assets = Built("source.extension.vsixmanifest").Descendants(vsx + "Asset").ToDictionary(a => (string)a.Attribute("Type"), a => (string)a.Attribute("Path"));
            Assert.Equal("|%CurrentProject%|", assets["Microsoft.VisualStudio.MefComponent"]);
            Assert.Equal("|%CurrentProject%;PkgdefProjectOutputGroup|", assets["Microsoft.VisualStudio.VsPackage"]);

            // The table's GUIDs and ids are PackageGuids' and PackageIds'.
            XNamespace ct = "http://schemas.microsoft.com/VisualStudio/2005-10-18/CommandTable";
            var table = Built("TelsaVelExtension.vsct");
            Guid PackageGuid(string name) => (Guid)asm.GetType("TelsaVel.Extension.PackageGuids").GetField(name).GetValue(null);
            int PackageId(string name) => (int)asm.GetType("TelsaVel.Extension.PackageIds").GetField(name).GetValue(null);
            foreach (var symbol in table.Descendants(ct + "GuidSymbol"))
            {
                Assert.Equal(PackageGuid((string)symbol.Attribute("name")), Guid.Parse((string)symbol.Attribute("value")));
                foreach (var id in symbol.Elements(ct + "IDSymbol"))
                    Assert.Equal(PackageId((string)id.Attribute("name")), Convert.ToInt32((string)id.Attribute("value"), 16));
            }

            // Its buttons are the commands that the package registers (ids 256-272 under the file, folder and project
            // GUIDs) and InsertGuid's binding, which the key binding names; the package is ContextMenuItemPackage.
            (Guid, int) Command(XElement e) => (PackageGuid((string)e.Attribute("guid")), PackageId((string)e.Attribute("id")));
            var binding = typeof(InsertGuid).GetCustomAttributes(typeof(CommandBindingAttribute), false).Cast<CommandBindingAttribute>().Single();
            var registered = from guid in new[] { "guidFile", "guidFolder", "guidProject" } from id in Enumerable.Range(256, 17) select (PackageGuid(guid), id);
            Assert.Equal(registered.Append((Guid.Parse(binding.CommandSet), (int)binding.CommandId)).OrderBy(c => c), table.Descendants(ct + "Button").Select(Command).OrderBy(c => c));
            Assert.Equal((Guid.Parse(binding.CommandSet), (int)binding.CommandId), Command(table.Descendants(ct + "KeyBinding").Single()));
            Assert.Equal(typeof(ContextMenuItemPackage).GUID, PackageGuid((string)table.Descendants(ct + "Commands").Single().Attribute("package")));
        }
    }
}
