// Stands in for the CtrlState library's ControlStateExtender (outside code, not to be had), written
// from its one caller, 006's MainForm: a component that knows the form's controls and menu items by
// a key and enables each by rules. The rules ship with the program in ControlState.ini beside it:
// one [section] per form, one line per key, "key=Predicate,!Predicate", where each predicate is a
// public method "bool Name(object)" of the form, called with the control; a key is enabled when
// all its predicates hold ("!" negates one). A key without a line stays as it is.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CtrlState
{
    public class ControlStateExtender : Component
    {
        private readonly Dictionary<string, Component> components = new Dictionary<string, Component>();
        private readonly Dictionary<string, string[]> rules = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private Form form;

        /// <summary>
        /// The section of ControlState.ini that holds the rules of this form.
        /// </summary>
        public string Section { get; set; }

        public void SetControlKey(Component component, string key)
        {
            components[key] = component;
        }

        /// <summary>
        /// Reads the rules of the section for the form, whose methods are the predicates.
        /// </summary>
        public void Initialize(Form owner)
        {
            form = owner;
            rules.Clear();
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControlState.ini");
            if (!File.Exists(file))
            {
                return;
            }

            string section = null;
            foreach (var line in File.ReadAllLines(file).Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                }
                else if (line.Contains("=") && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase))
                {
                    var separator = line.IndexOf('=');
                    rules[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
                }
            }
        }

        /// <summary>
        /// Enables or disables every registered control that has a rule.
        /// </summary>
        public void Refresh()
        {
            if (form == null)
            {
                return;
            }

            foreach (var entry in components)
            {
                string[] predicates;
                if (rules.TryGetValue(entry.Key, out predicates))
                {
                    SetEnabled(entry.Value, predicates.All(p => Holds(p, entry.Value)));
                }
            }
        }

        private bool Holds(string predicate, Component component)
        {
            var negated = predicate.StartsWith("!");
            var name = negated ? predicate.Substring(1) : predicate;
            var method = form.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(object) }, null);
            if (method == null)
            {
                throw new MissingMethodException(form.GetType().FullName, name);
            }

            return (bool)method.Invoke(form, new object[] { component }) != negated;
        }

        private static void SetEnabled(Component component, bool enabled)
        {
            var item = component as ToolStripItem;
            if (item != null)
            {
                item.Enabled = enabled;
            }

            var control = component as Control;
            if (control != null)
            {
                control.Enabled = enabled;
            }
        }
    }
}
