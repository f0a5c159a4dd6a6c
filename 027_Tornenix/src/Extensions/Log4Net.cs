using System;
using System.Configuration;

using log4net;
using log4net.Config;

namespace Tornenix.Extensions;

/// <summary>
/// Statically Log4Net configures the executing assembly.
/// <para></para>
/// Have your app.config file indicate use of log4net:<para></para>
/// &lt;configSections&gt;<para></para>
///  &lt;section name="log4net" type="System.Configuration.IgnoreSectionHandler" /&gt;<para></para>
///  ...<para></para>
/// &lt;/configSections&gt;<para></para>
///<para></para>
/// Add a section for log4net configuration<para></para>
/// &lt;log4net&gt;<para></para>
///  &lt;root&gt;<para></para>
///  &lt;level value="DEBUG" /&gt;<para></para>
///  &lt;appender-ref ref="UdpAppender" /&gt;<para></para>
///  &lt;/root&gt;<para></para>
///  &lt;appender name="UdpAppender" type="log4net.Appender.UdpAppender"&gt;<para></para>
///  &lt;!-- ipaddress and port of log receiver --&gt;<para></para>
///  &lt;!-- you can use log4j's chainsaw as a receiver --&gt;<para></para>
///  &lt;!-- advantage over using TextWriter is sequence diagram --&gt;<para></para>
///  &lt;!-- so possible to see threads and deep, see who calls who next --&gt;<para></para>
///  &lt;remoteAddress value="127.0.0.1" /&gt;<para></para>
///  &lt;remotePort value="7071" /&gt;<para></para>
///  &lt;layout type="log4net.Layout.PatternLayout"&gt;<para></para>
///  &lt;!-- print your own entries. sequence is reverse from what is shown here --&gt;<para></para>
///  &lt;!-- &lt;conversionPattern value="%d{ABSOLUTE} [%t] %-5p :[%L]-%m%n" /&gt; --&gt;<para></para>
///  &lt;/layout&gt;<para></para>
///  &lt;/appender&gt;<para></para>
/// &lt;/log4net&gt;<para></para>
/// </summary>
public static class Log4Net {
    /// <summary>
    /// The default configuration to use if none exists in the executing config file.
    /// </summary>
    public static string DefaultConfiguration => @"<log4net>
				<root>
					<level value='DEBUG' />
					<appender-ref ref='UdpAppender' />
				</root>
				<appender name='UdpAppender' type='log4net.Appender.UdpAppender'>
					<remoteAddress value='127.0.0.1' />
					<remotePort value='7071' />
					<layout type='log4net.Layout.PatternLayout' />
				</appender>
			</log4net>";

    /// <summary>
    /// Configure log4net, if the executing assembly configuration file has a section indicating as such.
    /// </summary>
    /// <returns>True if the log4net configuration in the file is loaded, false if the default configuration is loaded.</returns>
    public static bool Configure() {
        // The section counts as present only when it comes back as a raw XmlElement, which is what
        // IgnoreSectionHandler returns for the log4net section.
        bool logConfigExists = ConfigurationManager.GetSection("log4net") is System.Xml.XmlElement;
        if (logConfigExists) {
            // With no arguments, XmlConfigurator reads the log4net section from the application
            // configuration file.
            XmlConfigurator.Configure();
            return true;
        } else {
            // The fallback sends every entry at DEBUG and above over UDP to port 7071 on the local
            // machine, where a receiver may or may not be listening.
            Configure(DefaultConfiguration);
            return false;
        }
    }

    /// <summary>
    /// Configure log4net from the given XML configuration.
    /// </summary>
    /// <param name="xmlConfiguration">The xml configuration.</param>
    /// <exception cref="ArgumentNullException">xmlConfiguration hasn't been provided.</exception>
    public static void Configure(string xmlConfiguration) {
        if (xmlConfiguration == null)
            throw new ArgumentNullException(nameof(xmlConfiguration));

        System.Xml.XmlDocument xmlDoc = new();
        // LoadXml throws XmlException on malformed input, so a bad string fails here before
        // log4net is changed.
        xmlDoc.LoadXml(xmlConfiguration);
        XmlConfigurator.Configure(xmlDoc.DocumentElement);
    }

    /// <summary>
    /// Convenient method for retrieving a logger with the specified name.
    /// </summary>
    /// <param name="name">A string name to identify the logger.</param>
    /// <returns>The logger with the name specified.</returns>
    public static ILog GetLogger(string name) => LogManager.GetLogger(name);

    /// <summary>
    /// Convenient method for retrieving a logger with the specified type name.
    /// </summary>
    /// <param name="type">The fully qualified name of the passed type will become the name of the ILog</param>
    /// <returns>The logger with the name specified.</returns>
    public static ILog GetLogger(Type type) => LogManager.GetLogger(type);

    /// <summary>
    /// Gets a logger by using the calling type from the stack trace and the calling method.
    /// </summary>
    /// <returns>The logger by using the calling type from the stack trace and the calling method.</returns>
    public static ILog GetLogger() {
        // Frame 1 is the caller of this method; if a call in between is inlined, the frame can
        // name a different method.
        var frame = new System.Diagnostics.StackFrame(1, true);
        var method = frame.GetMethod()!;
        var type = method.ReflectedType!;
        string methodName = method.Name;
        // Compiler-generated names for code inside a static constructor begin with "<.cctor>", so
        // they all collapse to a single ".cctor" logger.
        if (methodName.StartsWith("<.cctor>"))
            methodName = ".cctor";
        
        // Example: a call from Run in class App.Main produces the logger name "App.Main.Run".
        return LogManager.GetLogger(type.FullName + "." + methodName);
    }
}
