// Stand-in for the IronPython 1.x hosting type IronPython.Hosting.PythonEngine.
//
// pcmp (src/HostScript.cs) loads "<startup folder>/IronPython.dll" with Assembly.LoadFile and
// drives the old 1.x hosting API by reflection: new PythonEngine(), the Globals dictionary and
// ExecuteFile(string). No served package has that API any more, so this small assembly
// (built as pcmp.IronPythonHost.dll and placed as IronPython.dll by ironpython.targets) offers
// the same three members and hands the work to IronPython 3.4.2, whose assemblies live in the
// "IronPython" folder beside this file.
//
// Scripts therefore run as Python 3 (IronPython 3.4), not as the Python 2 of IronPython 1.x.

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace IronPython.Hosting
{
    /// <summary>
    /// The IronPython 1.x hosting surface that pcmp uses: a globals dictionary shared by every
    /// script run through this engine, and ExecuteFile.
    /// </summary>
    public class PythonEngine
    {
        /// <summary>Folder holding IronPython 3.4.2 and its dependencies.</summary>
        private static readonly string s_libDir;

        /// <summary>IronPython 3.4.2's IronPython.dll, loaded before anything asks for it.</summary>
        private static readonly Assembly s_ironPython;

        static PythonEngine()
        {
            string self = typeof(PythonEngine).Assembly.Location;
            string baseDir = string.IsNullOrEmpty(self)
                ? AppDomain.CurrentDomain.BaseDirectory
                : Path.GetDirectoryName(self);
            s_libDir = Path.Combine(baseDir, "IronPython");

            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;

            // This file itself sits in the application folder as IronPython.dll. If the runtime
            // were left to resolve the name "IronPython" by probing, Mono would pick this file
            // and fail on the name mismatch; loading the real one first makes it the answer.
            string ipy = Path.Combine(s_libDir, "IronPython.dll");
            if (File.Exists(ipy))
            {
                s_ironPython = Assembly.LoadFrom(ipy);
            }
        }

        /// <summary>
        /// Finds IronPython 3.4.2's assemblies (IronPython, IronPython.Modules, Microsoft.Scripting,
        /// Microsoft.Dynamic, System.Memory, ...) in the IronPython folder by simple name.
        /// </summary>
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string name;
            try
            {
                name = new AssemblyName(args.Name).Name;
            }
            catch (Exception)
            {
                return null;
            }
            if (string.IsNullOrEmpty(name)) return null;

            if (name == "IronPython" && s_ironPython != null) return s_ironPython;

            string file = Path.Combine(s_libDir, name + ".dll");
            if (File.Exists(file))
            {
                try
                {
                    return Assembly.LoadFrom(file);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        private readonly Dictionary<string, object> _globals = new Dictionary<string, object>();
        private object _impl; // Backend, kept as object so no IronPython type shows in this class

        public PythonEngine()
        {
        }

        /// <summary>
        /// The module globals of the scripts. A name the host adds is visible to the next script;
        /// a global a script sets is found here afterwards.
        /// </summary>
        public IDictionary<string, object> Globals
        {
            get { return _globals; }
        }

        /// <summary>
        /// Runs the Python file at <paramref name="path"/> with <see cref="Globals"/> as its module
        /// globals. Script errors are thrown on to the host.
        /// </summary>
        public void ExecuteFile(string path)
        {
            if (_impl == null) _impl = new Backend(_globals);
            ((Backend)_impl).ExecuteFile(path);
        }

        /// <summary>Everything that touches IronPython 3.4.2 and the DLR.</summary>
        private sealed class Backend
        {
            private readonly Microsoft.Scripting.Hosting.ScriptEngine _engine;
            private readonly Microsoft.Scripting.Hosting.ScriptScope _scope;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Backend(IDictionary<string, object> globals)
            {
                var options = new Dictionary<string, object>();
                // Scripts written for 1.x reached non-public members of the host's objects.
                options["PrivateBinding"] = true;
                _engine = IronPython.Hosting.Python.CreateEngine(options);
                // The scope is a view over the Globals dictionary: both sides see each other's names.
                _scope = _engine.CreateScope(globals);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void ExecuteFile(string path)
            {
                _engine.CreateScriptSourceFromFile(Path.GetFullPath(path)).Execute(_scope);
            }
        }
    }
}
