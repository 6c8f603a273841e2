/*
 * Drives a UHF tag reader from a three-tab window through functions imported from the SDK DLL. On
 * load, the port numbers the DLL reports are listed as "Com N" in the port boxes of the Info, Scan
 * and Read/Write tabs. Each button handler turns its tab's selected entry back into a number,
 * opens a reader handle, makes one or more feature calls keyed by EREADER_FEATURE, and closes the
 * handle, so no handle outlives a click. Feature payloads are built or decoded by Convertor.
 * Results reach the controls or the console only when the DLL returns ER_OK. The Read/Write tag
 * actions need a card ID, and only that tab's Scan button fills it in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace R_DT_EVO_UHF_USB_SDK.NET_DEMO
{
    public partial class Main : Form
    {
    	/// <summary>
    	/// Status codes returned by the DLL functions; handlers compare results only against
    	/// (uint)ER_OK, so any other code, including ER_UNKNOWN seen as uint.MaxValue, is treated
    	/// as failure and silently ignored.
    	/// </summary>
    	public enum EERROR{
		ER_OK               = 0,    //0  - No error
		ER_NOT_IMPLEMENTED	= 1,    //1  - Function is not yet implemented
		ER_INVALID_POINTER	= 2,    //2  - Invalid pointer
		ER_FEATURE          = 3,    //3  - Invalid feature
		ER_NO_PROTOCOL      = 4,    //4  - No protocol defined
		ER_OPEN             = 5,    //5  - Cannot open file i.e. Com5 etc
		ER_CLOSE            = 6,    //6  - Cannot close file
		ER_WRITE            = 7,    //7  - Write error
		ER_READ             = 8,    //8  - Read error
		ER_SET_SPEED        = 9,    //9  - Cannot set the speed
		ER_SET_TIMEOUT      = 10,   //10 - Cannot set the timeout
		ER_INVALID_DATA     = 11,   //11 - Invalid data
		ER_SIZE             = 12,   //12 - Invalid size of the data
		ER_NO_TRANSPORT     = 13,   //13 - Not supported transport
		ER_BCC              = 14,   //14 - Last specialy byte of transmitted
					                 //data not match to calculated from them
		ER_MORE_DATA        = 15,   //15 - Incoming bytes > specified in the answer
		ER_CHECK_PROTOCOL   = 16,   //16 - Incoming data not match protocol type
		ER_TAG_START        = 17,   //17 - Wrong Tag STX
		ER_TAG_LEN          = 18,   //18 - Wrong Tag length
		ER_TAG_CMD          = 19,   //19 - Wrong Tag Command
		ER_TAG_DATA         = 20,   //20 - No data recived from Tag
		ER_TAG_BCC          = 21,   //21 - Wrong Tag checksumm
		ER_EXEC_CMD         = 22,   //22 - Invalid command
		ER_COM              = 23,   //23 - COM port error
		ER_SOH              = 24,   //24 - Wrong 1 Ascii protocol character
		ER_STX              = 25,   //25 - Wrong 2 Ascii protocol character
		ER_ETX              = 26,   //26 - Wrong 3 Ascii protocol character
		ER_CR               = 27,   //27 - Wrong 4 Ascii protocol character
		ER_ADDRESS          = 28,   //28 - Wrong Address
		ER_NAK              = 29,   //29 - No acknowlegment from Reader
		ER_DATA_BIT_STOP    = 30,   //30 - Rs comunication problem
		ER_DATA_BIT_SIZE    = 31,   //31 - Rs comunication problem
		ER_DATA_SPEED       = 32,   //32 - Rs comunication problem
		ER_NO_TAG           = 33,   //33 - No cards
		ER_WRONG_ANTENA     = 34,   //34 - Wrong antenas
		ER_OTHER_ERROR      = 35,   //35 - Other error
		ER_UNKNOWN          = -1    //-1 - Unknown error code occur
	};
	/// <summary>
	/// Feature selectors passed as nRdFeat to GetReaderCaps and SetReaderCaps; the numeric values
	/// are what reach the DLL, so they must not be renumbered.
	/// </summary>
	public enum EREADER_FEATURE{
		ERD_SERIAL_NUMER		= 0,	//Feature serial number
		ERD_READER_TYPE			= 1,	//Feature reader type
		ERD_HARDWARE_REV		= 2,	//Feature reader hardware revision
		ERD_SOFTWARE_REV		= 3,	//Feature reader software revision
		ERD_BOOTLOADER_REV		= 4,	//Feature reader bootloader revision
		ERD_CURRENT_STATE		= 5,	//Feature current reader state
		ERD_ATTENUATION			= 6,	//Feature attenuation <0..20>
		ERD_SENSITIVITY			= 7,	//Feature sensitivity
		ERD_FREQUENCY			= 8,	//Feature frequency
		ERD_REBOOT				= 9,	//Reboot
		ERD_RESTORE_SETTINGS	= 10,	//Restore factory settings
		ERD_SAVE_SETTINGS		= 11,	//Save settings 
		ERD_CARD				= 12,	//Search card
		ERD_READ_WRITE_PARAM	= 13,	//Read/Write parameters
		ERD_KILL_TAG			= 14,	//Kill tag
		ERD_LOCK_TAG			= 15,	//Lock tag
	};

	//Import function from DALSANO UHF method
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern uint GetAvailableCom(uint nComPos);

	/// <summary>
	/// Returns a reader handle for the given port number; every handler pairs it with CloseReader
	/// before returning.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern IntPtr OpenReader(uint nPort);

	/// <summary>
	/// pData is a caller-sized buffer and nCount goes in as its capacity; after the call nCount is
	/// read back as the number of valid bytes, which is why callers reset it before each call.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern uint GetReaderCaps(IntPtr hReader, uint nRdFeat, byte[] pData, ref uint nCount);

	/// <summary>
	/// Sends nCount bytes of pData as the value of the chosen feature; for reboot, restore and save
	/// the handlers send a single 0x01 byte.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern uint SetReaderCaps(IntPtr hReader, uint nRdFeat, byte[] pData, uint nCount);

	/// <summary>
	/// Takes no card, bank or address arguments, so those are supplied beforehand on the same
	/// handle through ERD_READ_WRITE_PARAM; dwCount goes in as the buffer size and is read back as
	/// the length shown.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern uint ReadData(IntPtr hReader, byte[] pData, ref uint dwCount);

	/// <summary>
	/// Like ReadData, relies on the read/write parameters set earlier on the same handle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern uint WriteData(IntPtr hReader, byte[] pData, uint dwCount);

	/// <summary>
	/// Releases a handle from OpenReader; called at the end of every handler that opened one.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("DALSANO-EVO-UHF-USB-SDK.dll")]
	public static extern void CloseReader(IntPtr hReader);

        
        /// <summary>
        /// The designer code builds the controls and hooks Load to Main_Load, which fills the combo
        /// boxes.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

	
	private void Main_Load(object sender, System.EventArgs e)
	{
		//Find available com port
		uint	port = 0,out_port = uint.MaxValue;
		// Asks for the port at index 0, 1, 2 and so on until the DLL answers uint.MaxValue; each
		// answer is a port number, e.g. answers 3 then 5 give the entries "Com 3" and "Com 5".
		while( (out_port = GetAvailableCom(port)) != uint.MaxValue){
			//Add new port to cobo box
			string cPortName = "Com "; cPortName += out_port.ToString();
			comboInfoCom.Items.Add(cPortName);
			comboScanCom.Items.Add(cPortName);			
			comboRWCom.Items.Add(cPortName);
			port++;
		}
		// All three port boxes get the same entries, so checking one count is enough before
		// selecting the first port in each.
		if(comboInfoCom.Items.Count > 0){
			comboInfoCom.SelectedIndex	= 0;
			comboScanCom.SelectedIndex	= 0;
			comboRWCom.SelectedIndex	= 0;
		}

		// Address and Nr bytes are later parsed with Convert.ToUInt32, so they must stay decimal
		// numbers or the Read and Write handlers throw.
		textRWAddress.Text			= "0";
		textRWPass.Text				= "00000000";
		textRWNrBytes.Text			= "1";
		
		// The item order is the contract: SelectedIndex is cast straight to the bank byte, giving
		// Reserved 0, EPC 1, TID 2, USER 3.
		comboRWBank.Items.Add("Reserved");comboRWBank.Items.Add("EPC");
		comboRWBank.Items.Add("TID");comboRWBank.Items.Add("USER");
		comboRWBank.SelectedIndex	= 0;

		// Index order again becomes the lock bank byte: Pass 0, EPC 1, TID 2, USER 3.
		comboRWLockBank.Items.Add("Pass");comboRWLockBank.Items.Add("EPC");
		comboRWLockBank.Items.Add("TID");comboRWLockBank.Items.Add("USER");
		comboRWLockBank.SelectedIndex	= 0;
		
		// Lock type byte is the index, from Writable 0 to No change 4.
		comboRWLock.Items.Add("Writable");comboRWLock.Items.Add("Always writable");
		comboRWLock.Items.Add("Secure writable");comboRWLock.Items.Add("Always not writable");
		comboRWLock.Items.Add("No change");
		comboRWLock.SelectedIndex	= 0;
	}
	
	private void buttonInfoGetInfo_Click(object sender, System.EventArgs e)
	{
		// Nothing happens until a port is selected, which after Main_Load means no port was found.
		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			// Remove(0,4) strips the four characters "Com " that Main_Load put in front, e.g. "Com
			// 5" becomes "5" and then port 5.
			IntPtr hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			byte[] pData		= new byte[200];
			uint nCount			= 200;

			//Find serial number
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SERIAL_NUMER, pData, ref nCount) == (uint)EERROR.ER_OK)
				textInfoSerial.Text = System.BitConverter.ToString(pData,0,(int)nCount);
			//Reader type
			nCount			= 200;
			// The same 200-byte buffer is reused for every query; nCount is reset first because
			// the previous call replaced it with that reply's length.
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_READER_TYPE, pData, ref nCount) == (uint)EERROR.ER_OK)
				textInfoReaderType.Text = System.BitConverter.ToString(pData,0,(int)nCount);
			//Hardware revision
			nCount			= 200;
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_HARDWARE_REV, pData, ref nCount) == (uint)EERROR.ER_OK)
				textInfoHardwareRev.Text = System.BitConverter.ToString(pData,0,(int)nCount);
			//Software revision
			nCount			= 200;
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SOFTWARE_REV, pData, ref nCount) == (uint)EERROR.ER_OK)
				textInfoSoftwareRev.Text = System.BitConverter.ToString(pData,0,(int)nCount);
			//Current state
			nCount			= 200;
			// Only the first reply byte is examined; 0 is shown as Idle and every other value as
			// Unknown.
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CURRENT_STATE, pData, ref nCount) == (uint)EERROR.ER_OK){
				byte	nState = pData[0];
				if(nState == 0)
					textInfoCurrentState.Text = "Idle";
				else
					textInfoCurrentState.Text = "Unknown";
			}
			//Attenuation
			nCount			= 200;
			// The decoded maximum becomes the spinner's upper bound before the current value is
			// assigned, so the value is checked against the new range.
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_ATTENUATION, pData, ref nCount) == (uint)EERROR.ER_OK){
				Convertor					convertor	=new Convertor();
				Convertor.ATTENUATION		attenuation = new Convertor.ATTENUATION();
				attenuation					= convertor.GetAttenuation(pData);
				
				textInfoAttenuation.Minimum	= 0;
				textInfoAttenuation.Maximum	= (attenuation.shMaxAttenuation);
				textInfoAttenuation.Value	= (attenuation.shAttenuation);

			}
			//Sensitivity
			nCount			= 200;
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SENSITIVITY, pData, ref nCount) == (uint)EERROR.ER_OK){
				Convertor				convertor		= new Convertor();
				Convertor.SENSIVITY		sensitivity		= new Convertor.SENSIVITY();
				sensitivity								= convertor.GetSensivity(pData);
				
				textInfoSensivity.Maximum				= (sensitivity.shMinSensivity);
				textInfoSensivity.Minimum				= (sensitivity.shMaxSensivity);
				textInfoSensivity.Value					= (sensitivity.shSensivity);
			}
			//Get frequency
			nCount			= 200;
			// The reply lists the reader's frequencies; bFreq is their count and each arrFreq
			// entry is shown in decimal, which is the form the Set handler parses back.
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_FREQUENCY, pData, ref nCount) == (uint)EERROR.ER_OK){
				Convertor				convertor		= new Convertor();
				Convertor.FREQUENCY		frequency		= new Convertor.FREQUENCY();
				frequency								= convertor.GetFreq(pData);
				//Add to combo box list
				comboInfoFrequency.Items.Clear();
				byte	nCnt=0;
				// Stops exactly when nCnt reaches bFreq, so a count of 0 adds nothing.
				while(nCnt != frequency.bFreq)
					comboInfoFrequency.Items.Add(frequency.arrFreq[nCnt++].ToString());
				comboInfoFrequency.SelectedIndex		= 0;
			}	
			CloseReader(hReader);
		}
	}

	private void buttonInfoAttenuation_Click(object sender, System.EventArgs e)
	{
		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			IntPtr hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			//Set attenuation
			byte[]	pData		= System.BitConverter.GetBytes(Convert.ToInt16(textInfoAttenuation.Value));
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_ATTENUATION, pData, (uint)pData.Length) == (uint)EERROR.ER_OK)
				Console.WriteLine("Set attenuation work !!!");

			CloseReader(hReader);
		}
	}

	private void buttonInfoSensivity_Click(object sender, System.EventArgs e)
	{
		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			IntPtr hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			//Set Sensivity
			byte[]	pData		= System.BitConverter.GetBytes(Convert.ToInt16(textInfoSensivity.Value));
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SENSITIVITY, pData, (uint)pData.Length) == (uint)EERROR.ER_OK)
				Console.WriteLine("Set Sensivity work !!!");

			CloseReader(hReader);
		}
	}

	private void buttonInfoFrequency_Click(object sender, System.EventArgs e)
	{
		// The list is rebuilt from every entry in the frequency box, not just the selected one, so
		// the reader receives the whole list shown.
		Convertor				convertor		= new Convertor();
		Convertor.FREQUENCY		frequency		= new Convertor.FREQUENCY();
		frequency.arrFreq = new uint[16];
		frequency.bFreq = 0;
		// Each entry must be a decimal number as written by Get Info, and the list has room for 16
		// entries.
		foreach(string list in comboInfoFrequency.Items)frequency.arrFreq[frequency.bFreq++] = Convert.ToUInt32(list);

		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string	cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			IntPtr	hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			//Set frequency
			byte[]	pData		= convertor.GetFreq(frequency);
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_FREQUENCY, pData, (uint)pData.Length) == (uint)EERROR.ER_OK)
				Console.WriteLine("Set Freq work !!!");
			CloseReader(hReader);		
		}
	}

	/// <summary>
	/// Reboot, restore settings and save settings follow one pattern: open, send the one-byte
	/// payload 0x01 for the feature, close.
	/// </summary>
	private void buttonInfoReboot_Click(object sender, System.EventArgs e)
	{
		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string	cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			IntPtr	hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			byte[]	pData		= new byte[1];
			pData[0]			= 0x01;
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_REBOOT, pData, 1) == (uint)EERROR.ER_OK)
				Console.WriteLine("Reboot correct done !!!");
			CloseReader(hReader);		
		}
	}

	private void buttonInfoRest_Click(object sender, System.EventArgs e)
	{
		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			IntPtr hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			byte[]	pData		= new byte[1];
			pData[0]			= 0x01;
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_RESTORE_SETTINGS, pData, 1) == (uint)EERROR.ER_OK)
				Console.WriteLine("Restore settings done !!!");
			CloseReader(hReader);		
		}		
	}

	private void buttonInfoSaveSet_Click(object sender, System.EventArgs e)
	{
		if(comboInfoCom.SelectedIndex != -1){
			//Get port number
			string cPortName	= comboInfoCom.Items[comboInfoCom.SelectedIndex].ToString();
			IntPtr hReader		= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			byte[]	pData		= new byte[1];
			pData[0]			= 0x01;
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SAVE_SETTINGS, pData, 1) == (uint)EERROR.ER_OK)
				Console.WriteLine("Save settings done !!!");
			CloseReader(hReader);		
		}			
	}

	private void buttonScan_Click(object sender, System.EventArgs e)
	{
		// The list is cleared before the port check, so with no port selected the button just
		// empties it.
		listScanCards.Items.Clear();
		if(comboScanCom.SelectedIndex != -1){
			//Get port number
			string cPortName		= comboScanCom.Items[comboScanCom.SelectedIndex].ToString();
			IntPtr hReader			= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			byte[]	pData			= new byte[200];
			uint nCount				= 200;
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CARD, pData, ref nCount) == (uint)EERROR.ER_OK){
				int nCnt			=1;

				// Reply layout: byte 0 is the card count, then each card is a length byte followed
				// by that many ID bytes. For {2, 3, A, B, C, 2, D, E}, the first ID is bytes 2 to
				// 4, nCnt moves from 1 to 5, and the second ID is bytes 6 and 7.
				for(uint nVar=0; nVar != pData[0]; nVar++){
					//Init
					ListViewItem	lvItem;
					// The ID is shown as hyphen-separated hex pairs, e.g. "0A-1B-2C"; image index
					// 0 is the card icon in imageListScan.
					string[] arrRow	= {"UHF",System.BitConverter.ToString(pData,nCnt+1,pData[nCnt])};
					lvItem			= new ListViewItem(arrRow,0);
					listScanCards.Items.Add(lvItem);

					nCnt			+=(pData[nCnt] + 1);
				}
			}
			CloseReader(hReader);
		}		
	}

	private void buttonRWScan_Click(object sender, System.EventArgs e)
	{
		// Old IDs are removed even if no port is selected or the search fails, so stale IDs can
		// never be used by Read, Write, Kill or Lock.
		comboRWCardID.Items.Clear();

		if(comboRWCom.SelectedIndex != -1){
			//Get port number
			string cPortName		= comboRWCom.Items[comboRWCom.SelectedIndex].ToString();
			IntPtr hReader			= OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));
			byte[]	pData			= new byte[200];
			uint nCount				= 200;

			//Find cards
			if(GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CARD, pData, ref nCount) == (uint)EERROR.ER_OK){
				int nCnt			=1;
				// Parses the same count and length-prefixed layout as the Scan tab, but fills the
				// card ID box used by the tag actions.
				for(uint nVar=0; nVar != pData[0]; nVar++){
					//Init
					comboRWCardID.Items.Add(System.BitConverter.ToString(pData,nCnt+1,pData[nCnt]));
					nCnt		+=(pData[nCnt] + 1);
				}
				if(comboRWCardID.Items.Count > 0)
					comboRWCardID.SelectedIndex	=0;
			}
			CloseReader(hReader);
		}		
	}

	private void buttonRWRead_Click(object sender, System.EventArgs e)
	{
		// All three selections are needed; the card ID can only come from this tab's Scan button.
		if(comboRWCom.SelectedIndex != -1 && comboRWCardID.SelectedIndex != -1 && comboRWBank.SelectedIndex != -1){
			string cPortName = comboRWCom.Items[comboRWCom.SelectedIndex].ToString();
			IntPtr hReader = OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));

			Convertor				convertor		= new Convertor();
			Convertor.READ_WRITE_INFO rwInfo		= new Convertor.READ_WRITE_INFO();
			// The card ID text is the hex form written by the scan handlers and is turned back
			// into bytes, then copied into a fixed 32-byte array whose real length is kept in
			// bCardIdLen; an ID longer than 32 bytes makes CopyTo throw.
			byte[]	pTemp							= convertor.StringToHex(comboRWCardID.Text);
			rwInfo.arrCardId						= new byte[32];
			pTemp.CopyTo(rwInfo.arrCardId,0);
			rwInfo.bCardIdLen						= (byte)pTemp.Length;
			rwInfo.arrPass							= convertor.StringToHex(textRWPass.Text);
			// The bank byte is the Bank box index, following the order set in Main_Load.
			rwInfo.bBank							= (byte)comboRWBank.SelectedIndex;
			rwInfo.nAddress							= Convert.ToUInt32(textRWAddress.Text);
			byte[]	pData							= convertor.GetReadWriteInfo(rwInfo);
			//Set read/write params
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_READ_WRITE_PARAM, pData, (uint)pData.Length) == (uint)EERROR.ER_OK){
				// The byte count comes from the "Nr bytes" field and sizes the receive buffer. Only
				// the length the DLL returns is displayed.
				uint nDataLen = Convert.ToUInt32(textRWNrBytes.Text);
				byte[] arrRead = new byte[nDataLen];
				if(ReadData(hReader, arrRead, ref nDataLen) == (uint)EERROR.ER_OK)
					textRWData.Text = System.BitConverter.ToString(arrRead,0,(int)nDataLen);
			}
			CloseReader(hReader);
		}		
	}

	private void buttonRWWrite_Click(object sender, System.EventArgs e)
	{
		// Same preconditions and parameter block as Read; only the data step after it differs.
		if(comboRWCom.SelectedIndex != -1 && comboRWCardID.SelectedIndex != -1 && comboRWBank.SelectedIndex != -1){
			string cPortName = comboRWCom.Items[comboRWCom.SelectedIndex].ToString();
			IntPtr hReader = OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));

			Convertor				convertor		= new Convertor();
			Convertor.READ_WRITE_INFO rwInfo		= new Convertor.READ_WRITE_INFO();
			byte[]	pTemp							= convertor.StringToHex(comboRWCardID.Text);
			rwInfo.arrCardId						= new byte[32];
			pTemp.CopyTo(rwInfo.arrCardId,0);
			rwInfo.bCardIdLen						= (byte)pTemp.Length;
			rwInfo.arrPass							= convertor.StringToHex(textRWPass.Text);
			rwInfo.bBank							= (byte)comboRWBank.SelectedIndex;
			rwInfo.nAddress							= Convert.ToUInt32(textRWAddress.Text);
			byte[]	pData							= convertor.GetReadWriteInfo(rwInfo);
			//Set read/write params
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_READ_WRITE_PARAM, pData, (uint)pData.Length) == (uint)EERROR.ER_OK){
				// The count passed to WriteData is the "Nr bytes" value, but no more than the
				// length of the parsed data.
				uint nDataLen = Convert.ToUInt32(textRWNrBytes.Text);
				// The count sent is the smaller of Nr bytes and the parsed data length, e.g. 3
				// parsed bytes and Nr bytes 5 send 3; on success the box shows every parsed byte,
				// not only the count sent.
				byte[] arrWrite = convertor.StringToHex(textRWData.Text);
				if(WriteData(hReader, arrWrite, Math.Min(nDataLen, (uint)arrWrite.Length)) == (uint)EERROR.ER_OK)
					textRWData.Text = System.BitConverter.ToString(arrWrite,0,arrWrite.Length);
			}
			CloseReader(hReader);
		}		
	
	}

	private void buttonRWKillTag_Click(object sender, System.EventArgs e)
	{
		// The bank selection is part of the guard, but the kill block carries only the card ID and
		// password.
		if(comboRWCom.SelectedIndex != -1 && comboRWCardID.SelectedIndex != -1 && comboRWBank.SelectedIndex != -1){
			string cPortName = comboRWCom.Items[comboRWCom.SelectedIndex].ToString();
			IntPtr hReader = OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));

			Convertor				convertor		= new Convertor();
			Convertor.KILL_TAG_INFO tagInfo			= new Convertor.KILL_TAG_INFO();
			byte[]	pTemp							= convertor.StringToHex(comboRWCardID.Text);
			tagInfo.arrCardId						= new byte[32];
			pTemp.CopyTo(tagInfo.arrCardId,0);
			tagInfo.bCardIdLen						= (byte)pTemp.Length;
			tagInfo.arrPass							= convertor.StringToHex(textRWPass.Text);
			byte[]	pData							= convertor.GetKillTagInfo(tagInfo);
			//Kill tag
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_KILL_TAG, pData, (uint)pData.Length) == (uint)EERROR.ER_OK)
				Console.WriteLine("Kill tag finish with no error !!!");
			CloseReader(hReader);
		}		
	}

	private void buttonRWLock_Click(object sender, System.EventArgs e)
	{
		// Lock uses its own bank and lock type boxes instead of the read/write Bank box, and needs
		// both to have a selection.
		if(comboRWCom.SelectedIndex != -1 && comboRWCardID.SelectedIndex != -1 && comboRWLockBank.SelectedIndex != -1 && comboRWLock.SelectedIndex != -1){
			string cPortName = comboRWCom.Items[comboRWCom.SelectedIndex].ToString();
			IntPtr hReader = OpenReader(Convert.ToUInt32(cPortName.Remove(0,4)));

			Convertor				convertor		= new Convertor();
			Convertor.LOCK_INFO lockInfo			= new Convertor.LOCK_INFO();
			byte[]	pTemp							= convertor.StringToHex(comboRWCardID.Text);
			lockInfo.arrCardId						= new byte[32];
			pTemp.CopyTo(lockInfo.arrCardId,0);
			lockInfo.bCardIdLen						= (byte)pTemp.Length;
			lockInfo.arrPass						= convertor.StringToHex(textRWPass.Text);
			lockInfo.bBank							= (byte)comboRWLockBank.SelectedIndex;
			// Both bytes are list indexes, so changing the item order in Main_Load changes what
			// the reader is asked to do.
			lockInfo.bLockType						= (byte)comboRWLock.SelectedIndex;
			byte[]	pData							= convertor.GetLockInfo(lockInfo);
			//Lock tag
			if(SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_LOCK_TAG, pData, (uint)pData.Length) == (uint)EERROR.ER_OK)
				Console.WriteLine("Lock tag finish with no error !!!");
			CloseReader(hReader);
		}		
	}
    }
}
