// Stand-in for CommandLine of the maker's PrilaVia.IO library (not to be had), written from the
// callers in the tree: TpCommand (003, Program : CommandLine), TellaLin Profiles (006) and
// TellaLin Studio (008).
// Syntax, as the callers' help texts write it ("/?", "/skip", "/principal"):
//   /command            runs the action of a command added with AddCommand
//   /argument:value     hands value to the action of an argument added with AddArgument
// Names are matched ignoring case. All arguments are applied first, in the order they stand,
// then the commands run in the order they stand. A token that is no known switch, an argument
// without a value or a command with one makes ParseParameters run nothing and show the help.
using System;
using System.Collections.Generic;

namespace PrilaVia.IO
{
    public class CommandLine
    {
        private readonly Dictionary<object, IParameter> knownParameters = new Dictionary<object, IParameter>(new NameComparer());

        public IDictionary<object, IParameter> KnownParameters
        {
            get { return knownParameters; }
        }

        public void AddArgument(string name, Action<string> action, string help)
        {
            knownParameters[name] = new Argument(action, help);
        }

        public void AddCommand(string name, Action action, string help)
        {
            knownParameters[name] = new Command(action, help);
        }

        public void ParseParameters(string[] args)
        {
            var arguments = new List<KeyValuePair<Argument, string>>();
            var commands = new List<Command>();
            foreach (var token in args)
            {
                IParameter parameter = null;
                string value = null;
                if (token.Length > 1 && token[0] == '/')
                {
                    var separator = token.IndexOf(':', 1);
                    var name = separator < 0 ? token.Substring(1) : token.Substring(1, separator - 1);
                    value = separator < 0 ? null : token.Substring(separator + 1);
                    knownParameters.TryGetValue(name, out parameter);
                }
                if (parameter is Argument && value != null)
                {
                    arguments.Add(new KeyValuePair<Argument, string>((Argument)parameter, value));
                }
                else if (parameter is Command && value == null)
                {
                    commands.Add((Command)parameter);
                }
                else
                {
                    Console.Error.WriteLine("Invalid parameter: " + token);
                    ShowHelp();
                    return;
                }
            }
            foreach (var argument in arguments)
            {
                argument.Key.Action(argument.Value);
            }
            foreach (var command in commands)
            {
                command.Action();
            }
        }

        public virtual void ShowHelp()
        {
            foreach (var parameter in knownParameters.Values)
            {
                Console.WriteLine(parameter.HelpText);
            }
        }

        private class Argument : IParameter
        {
            public Argument(Action<string> action, string helpText)
            {
                Action = action;
                HelpText = helpText;
            }

            public Action<string> Action { get; private set; }

            public string HelpText { get; private set; }
        }

        private class Command : IParameter
        {
            public Command(Action action, string helpText)
            {
                Action = action;
                HelpText = helpText;
            }

            public Action Action { get; private set; }

            public string HelpText { get; private set; }
        }

        private class NameComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return StringComparer.OrdinalIgnoreCase.Equals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return StringComparer.OrdinalIgnoreCase.GetHashCode(obj);
            }
        }
    }
}
