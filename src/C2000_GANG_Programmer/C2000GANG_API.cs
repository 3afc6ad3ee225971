/*
 * Declares a static P/Invoke surface over the native C2000-Gang.dll. Each method forwards its
 * arguments to the export named in its EntryPoint, using the stdcall convention and default ANSI
 * string marshaling. Managed code keeps no state here, so every setting, loaded image and open
 * connection lives inside the DLL between calls. Several exports take no arguments, so what they
 * act on is whatever earlier calls left in that native state. Pointer-taking methods are declared
 * unsafe, so callers must pin or stack-allocate buffers and compile with unsafe code enabled.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace C2000_GANG_Programmer
{
	/// <summary>
	/// The DLL is loaded on the first call to any method, not when the class is touched. If it
	/// cannot be found, that call throws DllNotFoundException, and an absent export throws
	/// EntryPointNotFoundException.
	/// </summary>
	public class C2000GANG_API
	{
        /// <summary>
        /// Every import uses StdCall, so the native function pops its own arguments. If a
        /// declaration here stops matching the export's real signature or convention, the stack is
        /// unbalanced and later calls can misbehave.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SetConfig", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetConfig(int index, int data);

        /// <summary>
        /// The value comes back as a plain 32-bit int, and nothing here tells a valid setting apart
        /// from an error status. Callers have to know what each index returns.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetConfig", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetConfig(int index);

        /// <summary>
        /// No CharSet is given, so the name is sent as a null-terminated ANSI copy. Characters
        /// outside the system code page are replaced during marshaling.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Set_MCU_Name", CallingConvention = CallingConvention.StdCall)]
        public static extern int Set_MCU_Name(string name);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Check_MCU_Name", CallingConvention = CallingConvention.StdCall)]
        public static extern int Check_MCU_Name(string name);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SetTmpGANG_Config", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetTmpGANG_Config(int index, int data);

        /// <summary>
        /// The marshaler copies the returned native char* into a new managed string, so later
        /// native changes to that name are not seen in the returned value.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetNameConfig", CallingConvention = CallingConvention.StdCall)]
        public static extern string GetNameConfig(int index);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SetNameConfig", CallingConvention = CallingConvention.StdCall)]
        public static extern int SetNameConfig(int index, string name);

        /// <summary>
        /// The caller passes the address of a void* variable, and the DLL writes a pointer into it.
        /// That pointer refers to native memory and can only be read through unsafe code or Marshal
        /// helpers.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetDataBuffers_ptr", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetDataBuffers_ptr(void** x);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Convert_Address", CallingConvention = CallingConvention.StdCall)]
        public static extern int Convert_Address(byte type, int Addr);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Memory_Header_text", CallingConvention = CallingConvention.StdCall)]
        public static extern string Memory_Header_text(int Addr);

        /// <summary>
        /// target and size are bytes, so each can only be 0–255. data points to 16-bit signed
        /// words, and the caller must supply at least as many as the native side reads or writes.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetGangBuffer", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetGangBuffer(byte target, byte size, short* data);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SetGangBuffer", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int SetGangBuffer(byte target, byte size, short* data);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_LoadFirmware", CallingConvention = CallingConvention.StdCall)]
        public static extern int LoadFirmware();

        /// <summary>
        /// The port name goes over as an ANSI string and the baud rate as a 32-bit int.
        /// SelectBaudrate takes only a rate, so it relies on whatever connection state InitCom left
        /// in the DLL.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_InitCom", CallingConvention = CallingConvention.StdCall)]
        public static extern int InitCom(string lpszPort, int lBaud);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_ReleaseCom", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReleaseCom();

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetErrorString", CallingConvention = CallingConvention.StdCall)]
        public static extern string GetErrorString(int lErrorNumber);

        /// <summary>
        /// The device name goes in as an ANSI string. lpData receives a pointer written by the DLL
        /// rather than a caller-filled buffer.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetDevice", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetDevice(string lpszDeviceName, void** lpData);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SelectBaudrate", CallingConvention = CallingConvention.StdCall)]
        public static extern int SelectBaudrate(int lBaud);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetDiagnostic", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetDiagnostic(void* lpData);

        /// <summary>
        /// Like InteractiveProcess and WaitUntilFinished, this passes a 32-bit lTime straight
        /// through. Any waiting or blocking happens inside the DLL on the calling thread.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_MainProcess", CallingConvention = CallingConvention.StdCall)]
        public static extern int MainProcess(int lTime);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_InteractiveProcess", CallingConvention = CallingConvention.StdCall)]
        public static extern int InteractiveProcess(int lTime);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_Open_Target_Device", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_Open_Target_Device(string name);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_Close_Target_Device", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_Close_Target_Device();

        /// <summary>
        /// mask is a single byte, so it can carry at most eight flag bits. bar_min and bar_max are
        /// also limited to 0–255, while the address range uses full 32-bit ints.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_DefReadTargets", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_DefReadTargets(byte mask, byte bar_min, byte bar_max,
                    int Start_addr, int End_addr);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_ReadTargets", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_ReadTargets(byte mask);

        /// <summary>
        /// The words arrive as signed shorts, so a native word of 0xFFFF reads as -1 in C#. Mask
        /// with 0xFFFF after widening to int to get the unsigned value.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_ReadWords", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int Interactive_ReadWords(byte target_no, int addr, int size, short* data);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_WriteWord_to_RAM", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_WriteWord_to_RAM(int addr, int data);

        /// <summary>
        /// Like the FLASH variant, this reads size words from data. The buffer must stay pinned,
        /// for example with fixed, for the whole call.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_WriteWords_to_RAM", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int Interactive_WriteWords_to_RAM(int addr, int size, short* data);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_WriteWords_to_FLASH", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int Interactive_WriteWords_to_FLASH(int addr, int size, short* data);

        /// <summary>
        /// Unlike the WriteWords calls, these copy variants pass no data pointer. The source is the
        /// buffer already held in the DLL, filled for example through SetGangBuffer.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_Copy_GANG_Buffer_to_RAM", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_Copy_GANG_Buffer_to_RAM(int addr, int size);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_Copy_GANG_Buffer_to_FLASH", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_Copy_GANG_Buffer_to_FLASH(int addr, int size);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_EraseSectors", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_EraseSectors(int StartAddr, int EndAddr);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_BlankCheck", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_BlankCheck(int StartAddr, int EndAddr);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Interactive_CS", CallingConvention = CallingConvention.StdCall)]
        public static extern int Interactive_CS(int StartAddr, int EndAddr);

        /// <summary>
        /// SelectImage is the only call here that takes an image number. EraseImage, LoadImageBlock
        /// and VerifyPSAImageBlock take no arguments, so they act on whatever image state the DLL
        /// currently holds.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SelectImage", CallingConvention = CallingConvention.StdCall)]
        public static extern int SelectImage(int lImage);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_EraseImage", CallingConvention = CallingConvention.StdCall)]
        public static extern int EraseImage();

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_CreateGangImage", CallingConvention = CallingConvention.StdCall)]
        public static extern int CreateGangImage(string name);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_LoadImageBlock", CallingConvention = CallingConvention.StdCall)]
        public static extern int LoadImageBlock();

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_VerifyPSAImageBlock", CallingConvention = CallingConvention.StdCall)]
        public static extern int VerifyPSAImageBlock();

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Read_Code_File", CallingConvention = CallingConvention.StdCall)]
        public static extern int Read_Code_File(string FileName);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Get_Code_Info", CallingConvention = CallingConvention.StdCall)]
        public static extern int Get_Code_Info(int type);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Load_Config", CallingConvention = CallingConvention.StdCall)]
        public static extern int Load_Config(string FileName);

        /// <summary>
        /// Save_Config takes a StringBuilder while Load_Config takes a string. This lets the native
        /// side write into the filename buffer, bounded by the builder's capacity.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Save_Config", CallingConvention = CallingConvention.StdCall)]
        public static extern int Save_Config(StringBuilder filename);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Default_Config", CallingConvention = CallingConvention.StdCall)]
        public static extern int Default_Config();

        /// <summary>
        /// GetLabel, GetInfoMemory and SetInfoMemory take bare byte pointers without a length. The
        /// caller must allocate whatever size the native side expects for that page or label.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetLabel", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetLabel(byte* data);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetInfoMemory", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetInfoMemory(byte page, byte* data);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SetInfoMemory", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int SetInfoMemory(byte page, byte* data);

        /// <summary>
        /// lpData is untyped, so the caller picks the element type. The buffer must hold size units
        /// as the DLL counts them, starting at addr.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_ReadImageBlock", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int ReadImageBlock(int addr, int size, void* lpData);

        //GUI Interface

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Get_qty_MCU_Family", CallingConvention = CallingConvention.StdCall)]
        public static extern int Get_qty_MCU_Family();

        /// <summary>
        /// The native side writes the name into the StringBuilder, as for Save_Config, so set its
        /// capacity large enough before the call.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Get_MCU_FamilyName", CallingConvention = CallingConvention.StdCall)]
        public static extern int Get_MCU_FamilyName(int index, StringBuilder name);

        /// <summary>
        /// Both indexes are plain ints. The name is written into the caller's StringBuilder, the
        /// same way Get_MCU_FamilyName fills its buffer.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Get_MCU_Name", CallingConvention = CallingConvention.StdCall)]
        public static extern int Get_MCU_Name(int group_index, int index, StringBuilder name);

        /// <summary>
        /// This returns void, as does Save_Data_to_File, so neither reports success or failure to
        /// the caller.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_MakeSound", CallingConvention = CallingConvention.StdCall)]
        public static extern void MakeSound(int type);

        /// <summary>
        /// text and history each receive a pointer written by the DLL. The two byte pointers must
        /// point at caller memory the DLL fills with status bytes.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_CallBack_ProgressBar", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int CallBack_ProgressBar(
            void** text,
            void** history,
            byte* G_status,
            byte* DLL_status);

        /// <summary>
        /// The marshaler turns the returned native string into a managed copy. A null native
        /// pointer becomes a null string.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_CallBack_Message", CallingConvention = CallingConvention.StdCall)]
        public static extern string CallBack_Message();

        /// <summary>
        /// Both the error value and lTime are passed through unchanged. Nothing on the managed side
        /// adds its own timeout or loop.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_WaitUntilFinished", CallingConvention = CallingConvention.StdCall)]
        public static extern int WaitUntilFinished(int error, int lTime);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_CallBack_InitData", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int CallBack_InitData(
            byte* InitData);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetProgressStatus", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetProgressStatus(
            void* lpData);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetAPIStatus", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int GetAPIStatus(
            int no,
            byte* data);

        /// <summary>
        /// This is the only method returning uint. Casting the result to int turns values above
        /// 2147483647 negative, so keep it unsigned when comparing or storing it.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_GetPCHardwareFingerprint", CallingConvention = CallingConvention.StdCall)]
        public static extern uint GetPCHardwareFingerprint();

        /// <summary>
        /// max is passed alongside a void** out-pointer. The DLL writes back a pointer to native
        /// memory rather than filling a managed array.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_HW_devices", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int HW_devices(
            int max,
            void** AvailableComPorts);

        /// <summary>
        /// data_in and result are separate caller-owned byte buffers. Their required lengths depend
        /// on addr and size as the DLL interprets them.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_SelfTest", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int SelfTest(
            int addr,
            int size,
            byte* data_in,
            byte* result);

        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Flash_valid_addr", CallingConvention = CallingConvention.StdCall)]
        public static extern int Flash_valid_addr(
            int dest,
            int start_addr,
            int size);

        /// <summary>
        /// The file name goes over as an ANSI string. Nothing comes back, so failures to write the
        /// file are not reported here.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Save_Data_to_File", CallingConvention = CallingConvention.StdCall)]
        public static extern void Save_Data_to_File(
            int mode,
            int source,
            string FileName);

        /// <summary>
        /// Vcc_mV is unsigned 32-bit, so negative values cannot be passed. data must point at a
        /// byte buffer the DLL reads from or writes to.
        /// </summary>
        [DllImport("C2000-Gang.dll", EntryPoint = "C2000GANG_Set_IO_State", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int Set_IO_State(
            uint Vcc_mV,
            byte* data);
    }
}
