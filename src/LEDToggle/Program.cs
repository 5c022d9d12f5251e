/*
 * Runs a WPF application whose IsLEDOn property drives an LED through the static
 * Wireless.Transceiver. Main opens the transceiver, loads the application's components and runs
 * it. Each set of IsLEDOn notifies listeners and then sends On or Off. Normal shutdown turns the
 * LED off. An exception during startup or run shows a dialog, turns the LED off, closes the
 * transceiver and ends the process.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Wireless;
using WPFTools;

namespace LEDToggle
{
    /// <summary>
    /// Interaction logic for Program.xaml
    /// </summary>
    public partial class Program : Application, INotifyPropertyChanged
    {
        #region Declarations
        bool _isLEDOn = false;
        #endregion Declarations

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Constructors
        public Program()
        {
        }
        [STAThread]
        public static void Main(string[] args)
        {
            Program program = new Program();
            try
            {
                // Opened before the components load, so it is ready for any LED calls they
                // trigger.
                Wireless.Transceiver.Open();
                program.InitializeComponent();
                program.Run();
            }
            catch (Exception ex)
            {
                Dialogues.CallDialog(
                    "How did you even manage this?",
                    "You should never even SEE this dialog.",
                    Tools.DialogType.JustOKException, ex);
                // Switched off before closing, since the transceiver must still be open to take
                // the command.
                Wireless.Transceiver.SetLED(LEDState.Off);
                Wireless.Transceiver.Close();
                // Exit code -1 reports the failure to whatever started the process.
                System.Environment.Exit(-1);
            }
        }
        #endregion Constructors

        #region Properties
        public bool IsLEDOn
        {
            get
            {
                return _isLEDOn;
            }
            set
            {
                _isLEDOn = value;
                // Notifying first means listeners see the new value even if the hardware call
                // below throws.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsLEDOn)));
                // Sent on every set, even when the value has not changed.
                Wireless.Transceiver.SetLED(_isLEDOn ? LEDState.On : LEDState.Off);
            }
        }
        #endregion Properties

        #region Methods
        protected override void OnExit(ExitEventArgs e)
        {
            // Leaves the LED off once the application ends normally.
            Wireless.Transceiver.SetLED(LEDState.Off);
            base.OnExit(e);
        }
        #endregion Methods
    }
}
