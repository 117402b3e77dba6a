using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using dalravia;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests share: the stand-in server that test.sh starts, the programs' own folder
/// (Application.StartupPath, the test host's here), and answering message boxes.
/// </summary>
public static class Stub
{
    public const string url = "http://localhost:8090";

    /// <summary>A folder no other test touches.</summary>
    public static string tempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "solravia-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>The stand-in's own test call: marks the user paid when asked, and tells its state.</summary>
    public static JObject user(string username, bool markPaid)
    {
        using (WebClient client = new WebClient())
        {
            client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            string answer = client.UploadString(url + "/stub/user", "username=" + username + (markPaid ? "&paid=1" : ""));
            return (JObject)JObject.Parse(answer)["json"];
        }
    }

    public static string appFile(string name)
    {
        return Path.Combine(Application.StartupPath, name);
    }

    /// <summary>
    /// Writes solravia.ini beside the programs, pointed at the stand-in, and returns its path.
    /// </summary>
    public static string writeIni(params string[] sectionKeyValues)
    {
        string ini = appFile("solravia.ini");
        File.Delete(ini);
        BaseConfig.apiHost = url;
        InIHelper.WriteConfig(ini, "config", "apiHost", url);
        for (int i = 0; i + 2 < sectionKeyValues.Length; i += 3)
        {
            InIHelper.WriteConfig(ini, sectionKeyValues[i], sectionKeyValues[i + 1], sectionKeyValues[i + 2]);
        }
        return ini;
    }

    public static void removeAppFiles(params string[] names)
    {
        foreach (string name in names)
        {
            if (File.Exists(appFile(name))) File.Delete(appFile(name));
            if (Directory.Exists(appFile(name))) Directory.Delete(appFile(name), true);
        }
    }

    /// <summary>
    /// Runs the action while every message box that it shows is answered with the given button;
    /// returns the texts of the boxes in order.
    /// </summary>
    public static List<string> answering(DialogResult answer, Action action)
    {
        List<string> texts = new List<string>();
        FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType() == text.DeclaringType && form.Visible && form.DialogResult == DialogResult.None)
                {
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
        return texts;
    }

    /// <summary>
    /// Puts a program of the test's own beside the programs; once started, it records
    /// "working folder|its arguments", which <see cref="recorded"/> waits for.
    /// </summary>
    public static string recordingProgram(string name)
    {
        string record = Path.Combine(tempDir(), "record.txt");
        File.WriteAllText(appFile(name), "#!/bin/sh\necho \"$(pwd)|$*\" > " + record + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + appFile(name)).WaitForExit();
        return record;
    }

    public static string recorded(string record)
    {
        for (int i = 0; i < 50 && !File.Exists(record); i++) System.Threading.Thread.Sleep(100);
        return File.ReadAllText(record).Trim();
    }

    /// <summary>Calls a form's private event handler as a click would.</summary>
    public static void click(object form, string handler)
    {
        form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    public static T field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
    }
}
