using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using InvoiceSoftwareMonitor;
using InvoiceSoftwareMonitor.kits;
using Xunit;

namespace Enterprise.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void EndOfTheWatchedProcessShowsThePromptAndQueuesFeedback()
        {
            // App.config names "sleep" as the KGCS platform's process.
            Process watched = null;
            bool prompted = false;
            Thread ui = new Thread(() =>
            {
                MainForm form = new MainForm(PlatformType.KGCS);
                watched = Process.Start("sleep", "3");
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (PromptForm prompt in Application.OpenForms.OfType<PromptForm>().ToList())
                    {
                        prompted = true;
                        prompt.Close();
                    }
                };
                closer.Start();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(20000));

            Assert.True(prompted);
            SuggestionInfo feedback = SuggestionInfoMg.Dequeue();
            Assert.Equal(watched.Id, feedback.ProcessId);
        }
    }
}
