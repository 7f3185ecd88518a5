/*
 * Loads IronPython.dll from the application folder at run time and drives its Python engine only
 * through reflection, so the program builds and runs without that assembly. The constructor
 * resolves the engine type, its ExecuteFile(string) method and the getter of its Globals
 * dictionary, then creates one engine instance. ExecuteFile and AddGlobal use these cached members
 * and do nothing while they are null. EnableScript becomes true only when the constructor reaches
 * its last line.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace pcmp
{
    public class HostScript
    {
        private bool enablescript = false;
        public bool EnableScript
        {
            get { return enablescript; }
        }

        private object PythonEngine = null;
        private Type TPythonEngine = null;

        private MethodInfo miExecuteFile = null;
        private PropertyInfo piGlobals = null;
        private MethodInfo miGlobalsGet = null;

        public HostScript()
        {
            string ipydll_path = Path.Combine(Application.StartupPath, "IronPython.dll");

            // When the file is missing, every cached member stays null, so later scripting calls
            // do nothing.
            if (!File.Exists(ipydll_path))
            {
                Trace.WriteLine("IronPython.dllが見つかりませんでした");
                enablescript = false;
                return;
            }

            Assembly ipydll = Assembly.LoadFile(ipydll_path);

            // An early return here leaves enablescript at its default of false.
            if (ipydll == null) return;

            TPythonEngine = ipydll.GetType("IronPython.Hosting.PythonEngine");
            if (TPythonEngine == null) return;

            miExecuteFile = TPythonEngine.GetMethod(
                "ExecuteFile",
                new Type[] { typeof(String) });

            // Matches only a Globals property whose type is IDictionary<String, object>.
            piGlobals = TPythonEngine.GetProperty(
                "Globals",
                typeof(IDictionary<String, object>));

            miGlobalsGet = piGlobals.GetGetMethod();

            PythonEngine = Activator.CreateInstance(TPythonEngine);

            Trace.WriteLine("IronPythonスクリプトのサポート有効");
            enablescript = true;
        }

        public void ExecuteFile(string path)
        {
            if (miExecuteFile != null)
            {
                object[] param = { path };
                try
                {
                    Trace.WriteLine("IronPythonスクリプトを実行します : " + path);
                    // Any exception raised during the run is written to the trace instead of
                    // reaching the caller.
                    miExecuteFile.Invoke(PythonEngine, param);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
        }

        public void AddGlobal(string name, object obj)
        {
            if (miGlobalsGet != null)
            {
                IDictionary<string, object> globals =
                    miGlobalsGet.Invoke(PythonEngine, null) as IDictionary<string, object>;
                // Replaces an existing binding or adds a new one, so calling this twice with the
                // same name rebinds that name.
                if (globals.ContainsKey(name))
                {
                    globals[name] = obj;
                }
                else
                {
                    globals.Add(name, obj);
                }
            }
        }
    }
}
