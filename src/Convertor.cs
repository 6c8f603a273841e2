using System;


namespace R_DT_EVO_UHF_USB_SDK.NET_DEMO
{
    /// <summary>
    /// Packs the reader calls' parameters into bytes and unpacks their replies. Every layout is
    /// little-endian and packed, fields in the order they are declared.
    /// </summary>
    public class Convertor
    {
	public struct ATTENUATION{
		public short	shAttenuation;
		public short	shMaxAttenuation;
	};
	public struct SENSIVITY{
		public short	shSensivity;
		public short	shMinSensivity;		//In dBm, the larger number
		public short	shMaxSensivity;		//In dBm, the smaller number
	};
	public struct FREQUENCY{
		public byte		bFreq;				//Number of valid entries in arrFreq
		public uint[]	arrFreq;			//16 entries, in kHz
	};
	public struct READ_WRITE_INFO{
		public byte[]	arrCardId;			//32 bytes
		public byte		bCardIdLen;
		public byte[]	arrPass;			//4 bytes
		public byte		bBank;
		public uint		nAddress;
	};
	public struct KILL_TAG_INFO{
		public byte[]	arrCardId;			//32 bytes
		public byte		bCardIdLen;
		public byte[]	arrPass;			//4 bytes
	};
	public struct LOCK_INFO{
		public byte[]	arrCardId;			//32 bytes
		public byte		bCardIdLen;
		public byte[]	arrPass;			//4 bytes
		public byte		bBank;
		public byte		bLockType;
	};

	/// <summary>
	/// Reply of ERD_ATTENUATION: Int16 value, Int16 maximum.
	/// </summary>
	public ATTENUATION GetAttenuation(byte[] pData)
	{
		ATTENUATION		attenuation			= new ATTENUATION();
		attenuation.shAttenuation			= BitConverter.ToInt16(pData,0);
		attenuation.shMaxAttenuation		= BitConverter.ToInt16(pData,2);
		return attenuation;
	}

	/// <summary>
	/// Reply of ERD_SENSITIVITY: Int16 value, Int16 minimum, Int16 maximum sensitivity.
	/// </summary>
	public SENSIVITY GetSensivity(byte[] pData)
	{
		SENSIVITY		sensitivity			= new SENSIVITY();
		sensitivity.shSensivity				= BitConverter.ToInt16(pData,0);
		sensitivity.shMinSensivity			= BitConverter.ToInt16(pData,2);
		sensitivity.shMaxSensivity			= BitConverter.ToInt16(pData,4);
		return sensitivity;
	}

	/// <summary>
	/// Frequency list, both ways: a count byte, then that many UInt32 frequencies.
	/// </summary>
	public FREQUENCY GetFreq(byte[] pData)
	{
		FREQUENCY		frequency			= new FREQUENCY();
		frequency.bFreq						= pData[0];
		frequency.arrFreq					= new uint[16];
		for(int nCnt=0; nCnt != frequency.bFreq; nCnt++)
			frequency.arrFreq[nCnt]			= BitConverter.ToUInt32(pData,1 + 4*nCnt);
		return frequency;
	}

	public byte[] GetFreq(FREQUENCY frequency)
	{
		byte[]	pData						= new byte[1 + 4*frequency.bFreq];
		pData[0]							= frequency.bFreq;
		for(int nCnt=0; nCnt != frequency.bFreq; nCnt++)
			BitConverter.GetBytes(frequency.arrFreq[nCnt]).CopyTo(pData,1 + 4*nCnt);
		return pData;
	}

	/// <summary>
	/// Two hex digits a byte, dashes skipped: "E2-00-34-12" and "00000000" alike.
	/// </summary>
	public byte[] StringToHex(string cText)
	{
		string	cHex						= cText.Replace("-","");
		byte[]	pData						= new byte[cHex.Length / 2];
		for(int nCnt=0; nCnt != pData.Length; nCnt++)
			pData[nCnt]						= Convert.ToByte(cHex.Substring(2*nCnt,2),16);
		return pData;
	}

	/// <summary>
	/// ERD_READ_WRITE_PARAM: card ID buffer, ID length, password, bank, UInt32 address (42 bytes).
	/// </summary>
	public byte[] GetReadWriteInfo(READ_WRITE_INFO rwInfo)
	{
		byte[]	pData						= new byte[42];
		Array.Copy(rwInfo.arrCardId,pData,32);
		pData[32]							= rwInfo.bCardIdLen;
		Array.Copy(rwInfo.arrPass,0,pData,33,4);
		pData[37]							= rwInfo.bBank;
		BitConverter.GetBytes(rwInfo.nAddress).CopyTo(pData,38);
		return pData;
	}

	/// <summary>
	/// ERD_KILL_TAG: card ID buffer, ID length, kill password (37 bytes).
	/// </summary>
	public byte[] GetKillTagInfo(KILL_TAG_INFO tagInfo)
	{
		byte[]	pData						= new byte[37];
		Array.Copy(tagInfo.arrCardId,pData,32);
		pData[32]							= tagInfo.bCardIdLen;
		Array.Copy(tagInfo.arrPass,0,pData,33,4);
		return pData;
	}

	/// <summary>
	/// ERD_LOCK_TAG: card ID buffer, ID length, password, bank, lock type (39 bytes).
	/// </summary>
	public byte[] GetLockInfo(LOCK_INFO lockInfo)
	{
		byte[]	pData						= new byte[39];
		Array.Copy(lockInfo.arrCardId,pData,32);
		pData[32]							= lockInfo.bCardIdLen;
		Array.Copy(lockInfo.arrPass,0,pData,33,4);
		pData[37]							= lockInfo.bBank;
		pData[38]							= lockInfo.bLockType;
		return pData;
	}
    }
}
