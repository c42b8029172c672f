// Stand-in for the point-of-sale host: hands the plugin a console log, loads the plugin's
// assembly, creates its IFrontPlugin class as the host does, then disposes it and exits.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Resto.Front.Api;

PluginContext.Log = new ConsoleLog();
var assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "Resto.Front.Api.RENMETEC.PaymentPlugin.dll"));
var pluginType = assembly.GetExportedTypes().Single(t => typeof(IFrontPlugin).IsAssignableFrom(t) && !t.IsAbstract);
var plugin = (IFrontPlugin)Activator.CreateInstance(pluginType);
plugin.Dispose();

internal class ConsoleLog : ILog
{
    public void Error(string message) => Console.WriteLine("ERROR " + message);

    public void Info(string message) => Console.WriteLine("INFO " + message);
}
