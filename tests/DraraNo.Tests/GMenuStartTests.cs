/*
 * Opens the monitor menu window in a harness and checks that its display picker, volume bar and
 * name label show the simulated monitor's values, then disposes the window.
 */
using CCWin.SkinControl;
using System.Windows.Forms;
using Xunit;

namespace DraraNo.Tests
{
    public class GMenuStartTests
    {
        [Fact]
        public void MainWindowShowsTheSimulatedMonitorsValues()
        {
            using (GMenuHarness gMenu = new GMenuHarness())
            {
                Assert.Equal("1. SIM 27G", gMenu.Get<SkinComboBox>("skinComboBoxDisplayID").Text);
                Assert.Equal(40, gMenu.Get<SkinTrackBar>("skinTrackBarDisplay__Volume").Value);
                Assert.Contains("SIM 27G", gMenu.Get<Label>("skinLabelDisplay_MonitorName").Text);
            }
        }
    }
}
