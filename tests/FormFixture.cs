using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Photois.Tests
{
    /// <summary>
    /// Each test runs Form1 in a new temp working directory that holds the helper files of the
    /// build output, as the start command does.
    /// </summary>
    public abstract class FormFixture : IDisposable
    {
        protected readonly string Work;
        protected Form1 Form;

        protected FormFixture()
        {
            Work = Path.Combine(Path.GetTempPath(), "photois-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            Directory.SetCurrentDirectory(Work);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jquery.js"), "jquery.js");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "index.html"), "index.html");
        }

        /// <summary>Creates and shows the form, so its Load runs.</summary>
        protected void Start()
        {
            if (Form != null)
            {
                Form.Close();
            }
            Form = new Form1();
            Form.Show();
        }

        /// <summary>A control or field of the form by its designer name.</summary>
        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Runs the event handler that the designer wires to a control.</summary>
        protected void Raise(string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes each message box it shows; returns their count.</summary>
        protected int CloseMessages(Action action)
        {
            int shown = 0;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                {
                    shown++;
                    box.Close();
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
            return shown;
        }

        /// <summary>Makes a folder under the working directory.</summary>
        protected string Folder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Work, name)).FullName;
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Close();
            }
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Work, true);
        }
    }
}
