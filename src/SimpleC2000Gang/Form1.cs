/*
 * A window that drives a C2000 gang programmer through the static C2000GANG_API calls and logs
 * each call's result text in the status list. Every button runs a chain of calls joined by &&
 * through Step, so the first call that does not return ERR_NONE is logged and everything after it
 * is skipped. Program and Save Image both begin with SetUpCode, which configures the target from
 * Demo values and reads the code file. Program from Image only points the programmer at a stored
 * image and runs MainProcess. Connect opens the port, and closing the window releases it.
 */
using System;
using System.Windows.Forms;
using C2000_GANG_Programmer;

namespace SimpleC2000Gang
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Passed to MainProcess unchanged.
        /// </summary>
        const int MAIN_PROCESS_TIMEOUT = 60;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one status line for a call and tells whether it gave ERR_NONE.
        /// </summary>
        bool Step(string name, int status)
        {
            // The line is added before the status is checked, so a failing call is always the last
            // line a chain leaves in the list.
            listBoxStatus.Items.Add(name + ": " + C2000GANG_API.GetErrorString(status));
            return status == ErrorIndexes.ERR_NONE;
        }

        /// <summary>
        /// Sets the Demo target up and reads its code file, shared by Program and Save Image.
        /// </summary>
        bool SetUpCode()
        {
            // The three SetConfig steps log the same name, so only their position in the list
            // shows which one failed; on any failure the code-info line is not added.
            if (!(Step("Default_Config", C2000GANG_API.Default_Config())
                && Step("Set_MCU_Name", C2000GANG_API.Set_MCU_Name(Demo.DeviceType))
                && Step("SetConfig", C2000GANG_API.SetConfig(ConfigIndexes.CFG_DSP_OSC_FREQ_KHZ, Demo.TargetOSCkHz))
                && Step("SetConfig", C2000GANG_API.SetConfig(ConfigIndexes.CFG_VCC_SETTLE_TIME, Demo.SettleTime))
                && Step("SetConfig", C2000GANG_API.SetConfig(ConfigIndexes.CFG_TARGET_EN_INDEX, Demo.TargetEn))
                && Step("Read_Code_File", C2000GANG_API.Read_Code_File(Demo.FileName))))
                return false;
            // Runs only after Read_Code_File succeeded; the check sum is printed in upper-case
            // hex, e.g. 1151 appears as 0x47F.
            listBoxStatus.Items.Add(string.Format("Code size: {0}, check sum: 0x{1:X}",
                C2000GANG_API.Get_Code_Info(CodeInfoTypeIndexes.CODE_SIZE_INFO),
                C2000GANG_API.Get_Code_Info(CodeInfoTypeIndexes.CODE_CHECK_SUM)));
            return true;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The result is only logged and no connection flag is kept, so the other buttons can
            // still be pressed before or after a failed Connect.
            Step("InitCom", C2000GANG_API.InitCom(Demo.ComPort, Demo.Baudrate));
        }

        private void buttonProgram_Click(object sender, EventArgs e)
        {
            if (SetUpCode())
                Step("MainProcess", C2000GANG_API.MainProcess(MAIN_PROCESS_TIMEOUT));
        }

        private void buttonSaveImage_Click(object sender, EventArgs e)
        {
            // Repeats the full setup, then fills image slot Demo.ImageIndex by selecting, erasing,
            // creating, loading and verifying it, each step only after the previous one logged
            // ERR_NONE.
            if (SetUpCode()
                && Step("SelectImage", C2000GANG_API.SelectImage(Demo.ImageIndex))
                && Step("EraseImage", C2000GANG_API.EraseImage())
                && Step("CreateGangImage", C2000GANG_API.CreateGangImage(Demo.ImageName))
                && Step("LoadImageBlock", C2000GANG_API.LoadImageBlock()))
                Step("VerifyPSAImageBlock", C2000GANG_API.VerifyPSAImageBlock());
        }

        private void buttonProgramFromImage_Click(object sender, EventArgs e)
        {
            // Skips SetUpCode and Default_Config entirely; it relies on the image that Save Image
            // stored under the same Demo.ImageIndex.
            if (Step("SetConfig", C2000GANG_API.SetConfig(ConfigIndexes.CFG_PROJECT_SOURCE, ConfigIndexes.FROM_IMAGE_MEMORY_MODE))
                && Step("SetConfig", C2000GANG_API.SetConfig(ConfigIndexes.CFG_IMAGE_NO, Demo.ImageIndex)))
                Step("MainProcess", C2000GANG_API.MainProcess(MAIN_PROCESS_TIMEOUT));
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Called whether or not Connect was pressed or succeeded, and its result is not
            // checked.
            C2000GANG_API.ReleaseCom();
        }
    }
}
