/*
 * Fills the public fields of a subclass that are marked with OptionDescriptionAttribute from
 * command-line arguments; the fields are found by reflection each time Options is read. Parse
 * reads the arguments once, matching each to a field by name or short form and converting its
 * value. Errors are collected in a list rather than thrown. Unless help was asked for,
 * CheckOptions then adds an error for each required option that is missing. Neither list is ever
 * cleared, so a second Parse adds to the first one's results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Vallarex.Calbenix.CommandLineArgs
{
    /// <summary>
    /// Command line parsing over the public fields of a subclass that carry an OptionDescription:
    /// "-Name value" or "-ShortForm value" (or with "/"; names ignore case), a bool field is set by
    /// its switch alone, an IntPtr takes a number, and "-?", "-h" or "-help" asks for help.
    /// </summary>
    public class OptionParsing
    {
        [AttributeUsage(AttributeTargets.Field)]
        public class OptionDescriptionAttribute : Attribute
        {
            public readonly string Description;
            public bool Required { get; set; }
            public string ShortForm { get; set; }

            public OptionDescriptionAttribute(string description) { Description = description; }
        }

        private readonly List<string> errors = new List<string>();
        private readonly List<FieldInfo> given = new List<FieldInfo>();

        public bool HasErrors { get { return errors.Count > 0; } }
        public bool HelpRequested { get; private set; }

        private IEnumerable<FieldInfo> Options
        {
            get { return GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.IsDefined(typeof(OptionDescriptionAttribute), true)); }
        }

        private static OptionDescriptionAttribute Describe(FieldInfo f)
        {
            return (OptionDescriptionAttribute)f.GetCustomAttributes(typeof(OptionDescriptionAttribute), true)[0];
        }

        public virtual void Parse(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // Every leading dash and slash is stripped, so "--Name" and "/-Name" both give
                // "Name". The check below still needs the raw argument to start with one of them.
                string name = args[i].TrimStart('-', '/');
                if (!args[i].StartsWith("-") && !args[i].StartsWith("/")) { errors.Add(string.Format("Unexpected argument \"{0}\"", args[i])); continue; }
                if (name == "?" || string.Equals(name, "h", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "help", StringComparison.OrdinalIgnoreCase)) { HelpRequested = true; continue; }

                // The first field whose name or short form matches wins. A null ShortForm never
                // equals the name.
                FieldInfo field = Options.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(Describe(f).ShortForm, name, StringComparison.OrdinalIgnoreCase));
                if (field == null) { errors.Add(string.Format("Unknown option \"{0}\"", args[i])); continue; }

                // The field counts as given before its value is checked, so a missing or bad value
                // still meets the required check.
                given.Add(field);
                // A switch never takes the next argument: "-Flag false" sets the field and then
                // reports "false" as an unexpected argument.
                if (field.FieldType == typeof(bool)) { field.SetValue(this, true); continue; }

                if (i + 1 >= args.Length) { errors.Add(string.Format("Option \"{0}\" needs a value", args[i])); continue; }
                try
                {
                    // The ++i consumes the value so it isn't read again as an option. An IntPtr
                    // goes through long, e.g. "1234" gives new IntPtr(1234).
                    field.SetValue(this, field.FieldType == typeof(IntPtr) ? new IntPtr(long.Parse(args[++i])) : Convert.ChangeType(args[++i], field.FieldType));
                }
                catch (Exception)
                {
                    // i has already moved on, so args[i] is the value and args[i - 1] is the
                    // option.
                    errors.Add(string.Format("Invalid value \"{0}\" for option \"{1}\"", args[i], args[i - 1]));
                }
            }

            // With help requested, missing required options raise no errors.
            if (!HelpRequested) { CheckOptions(); }
        }

        /// <summary>
        /// Records an error for each required option that wasn't given; true when there are no errors.
        /// </summary>
        public virtual bool CheckOptions()
        {
            foreach (FieldInfo f in Options.Where(f => Describe(f).Required && !given.Contains(f)))
            {
                errors.Add(string.Format("Option \"-{0}\" is required", f.Name));
            }
            return !HasErrors;
        }

        public string GetErrors()
        {
            return string.Join(Environment.NewLine, errors);
        }

        /// <summary>
        /// Writes the errors, if any, then the options.
        /// </summary>
        public void PrintOptions(string indent)
        {
            if (HasErrors) { Console.WriteLine(GetErrors()); }
            // Options are listed one tab deeper than indent.
            Console.WriteLine("Options:" + Environment.NewLine + GetOptions(indent + "\t"));
        }

        public string GetOptions(string indent)
        {
            return string.Join(Environment.NewLine, Options.Select(f =>
            {
                OptionDescriptionAttribute d = Describe(f);
                // Each line break in the description is followed by the indent plus a tab, so its
                // later lines sit under the option. A full line looks like "-Name (-n) [required]:
                // text".
                return string.Format("{0}-{1}{2}{3}: {4}", indent, f.Name, d.ShortForm == null ? "" : " (-" + d.ShortForm + ")",
                    d.Required ? " [required]" : "", d.Description.Replace("\n", Environment.NewLine + indent + "\t"));
            }));
        }
    }
}
