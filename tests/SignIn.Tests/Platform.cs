using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using SignIn.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SignIn.Tests
{
    // Starts the platform stand-in once on a free port with the tests' own data file and points the
    // client's HttpData at it, as Login's initData does with App.config.
    static class Platform
    {
        public static readonly int Port;
        public static readonly string BasePath;

        static Platform()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-data.json");
            new PlatformServer(data).Start(Port);
            new GetAndSetData().initData();
            BasePath = "http://localhost:" + Port + "/";
            RenbeNor.Speech.init();
        }

        // Logs in as the device, as Login does before the main window opens.
        public static RegDeviceInfo LoginAs(string deviceId)
        {
            HttpData.httpBasePath = BasePath;
            LoginData.loginId = deviceId;
            LoginData.password = "pw";
            return HttpHandler.getRegDeviceInfo(deviceId, "pw");
        }

        // The main window as Login opens it, printing into a preview controller instead of the printer.
        public static MainForm NewMainForm()
        {
            MainForm main = new MainForm("测试", "110");
            MainForm.isPreviewPrint = false;
            Field<PrintService>(main, "ps").printDoc.PrintController = new PreviewPrintController();
            return main;
        }

        public static string Remaining(string voucherNo)
        {
            return HttpHandler.getVoucherInfo(LoginData.loginId, LoginData.password, voucherNo).voucherData.remaining;
        }

        public static void SetConfig(string key, string value)
        {
            GetAndSetData.saveSet(key, value);
            ReloadConfig();
        }

        // Reads SignIn's settings file again, as the next start of the program would. Mono's
        // RefreshSection keeps the cached file, so its cache is dropped.
        public static void ReloadConfig()
        {
            foreach (FieldInfo system in typeof(ConfigurationManager).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
            {
                object instance = system.GetValue(null);
                if (instance == null || !system.FieldType.Name.Contains("ConfigSystem")) continue;
                foreach (FieldInfo cached in instance.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (cached.FieldType == typeof(Configuration)) cached.SetValue(instance, null);
                }
            }
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        // Whether the control itself is set visible; Visible reads false for every control of a form never shown.
        public static bool Shown(Control control)
        {
            return (bool)typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
        }

        // Runs the action, closing each message box that it shows; returns their texts.
        public static List<string> AnswerMessages(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text == null) continue;
                        texts.Add(((string)text.GetValue(form)).Trim());
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
