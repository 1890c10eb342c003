// Stand-in for the HID-to-UART bridge's driver library and the PWM controller board behind it,
// which cannot be had here. It plays one bridge (VID 0x10C4, PID 0x8A94) with a board that answers
// the frames p400Main sends. P400_BOARD picks the board at each device count: 400 (also when
// unset), 499, any other part number, or "none" for no device. Every call returns 0 on success.
using System;
using System.Text;

namespace p400ControlV1._4
{
	static class SLABHIDTOUART
	{
		private const int ERROR = 1;
		private static int devices, part, handles;
		private static IntPtr open = IntPtr.Zero;
		private static string unit, kept = "";
		private static int freq, duty, cmdsrc, output, resolution, enl, analog, range;

		public static int HidUart_GetNumDevices(ref UInt32 numDevices, UInt16 vid, UInt16 pid)
		{
			string board = Environment.GetEnvironmentVariable("P400_BOARD");
			devices = board == "none" || !Matches(vid, pid) ? 0 : 1;
			part = int.TryParse(board, out int n) ? n : 400;
			numDevices = (UInt32)devices;
			return 0;
		}

		public static int HidUart_GetAttributes(UInt32 index, UInt16 vid, UInt16 pid, ref UInt16 deviceVid, ref UInt16 devicePid, ref UInt16 deviceReleaseNumber)
		{
			if (index >= devices || !Matches(vid, pid)) return ERROR;
			deviceVid = 0x10C4;
			devicePid = 0x8A94;
			deviceReleaseNumber = 0x0100;
			return 0;
		}

		public static int HidUart_Open(ref IntPtr device, UInt32 index, UInt16 vid, UInt16 pid)
		{
			if (index >= devices || !Matches(vid, pid)) return ERROR;
			open = device = new IntPtr(++handles);
			kept = "";
			unit = "Z";
			freq = 1000;
			duty = 2500;
			cmdsrc = output = enl = analog = 0;
			resolution = 1;
			range = 100;
			return 0;
		}

		public static int HidUart_IsOpened(IntPtr device, ref bool opened)
		{
			if (!IsOpen(device)) return ERROR;
			opened = true;
			return 0;
		}

		/// <summary>
		/// Baud rate, data format and flow control are ignored here; the library's call sets them
		/// on the bridge's UART.
		/// </summary>
		public static int HidUart_SetUartConfig(IntPtr device, UInt32 baudRate, byte dataBits, byte parity, byte stopBits, byte flowControl)
		{
			return IsOpen(device) ? 0 : ERROR;
		}

		/// <summary>
		/// The timeouts are ignored, and Read below never waits.
		/// </summary>
		public static int HidUart_SetTimeouts(IntPtr device, UInt32 readTimeout, UInt32 writeTimeout)
		{
			return IsOpen(device) ? 0 : ERROR;
		}

		public static int HidUart_FlushBuffers(IntPtr device, bool flushTransmit, bool flushReceive)
		{
			if (!IsOpen(device)) return ERROR;
			if (flushReceive) kept = "";
			return 0;
		}

		public static int HidUart_Write(IntPtr device, byte[] buffer, UInt32 numBytesToWrite, ref UInt32 numBytesWritten)
		{
			if (!IsOpen(device)) return ERROR;
			numBytesWritten = numBytesToWrite;
			kept += Answer(Encoding.ASCII.GetString(buffer, 0, (int)numBytesToWrite));
			return 0;
		}

		public static int HidUart_Read(IntPtr device, byte[] buffer, UInt32 numBytesToRead, ref UInt32 numBytesRead)
		{
			if (!IsOpen(device)) return ERROR;
			// Returns at once with whatever is queued, which may be fewer bytes than asked, and
			// still returns 0; the library waits up to the read timeout and reports a timed-out
			// status when fewer bytes arrive.
			int n = Math.Min((int)numBytesToRead, Math.Min(kept.Length, buffer.Length));
			Encoding.ASCII.GetBytes(kept, 0, n, buffer, 0);
			kept = kept.Substring(n);
			numBytesRead = (UInt32)n;
			return 0;
		}

		public static int HidUart_Close(IntPtr device)
		{
			if (!IsOpen(device)) return ERROR;
			open = IntPtr.Zero;
			return 0;
		}

		private static bool Matches(UInt16 vid, UInt16 pid)
		{
			return (vid == 0 || vid == 0x10C4) && (pid == 0 || pid == 0x8A94);
		}

		private static bool IsOpen(IntPtr device)
		{
			return device != IntPtr.Zero && device == open;
		}

		// The board: answers one frame and changes its settings; a frame it does not know gets no reply.
		private static string Answer(string frame)
		{
			switch (frame)
			{
				case "I*": return string.Format("PART: {0:D5} HWV: HW100 SWV: SW104 SER: 12345$", part);
				case "Q*": return string.Format("CONFIG DATA H{0}{1:D5},{2:D5},{3},{4},{5:D5},{6}$", unit, freq, duty, cmdsrc, output, resolution, enl);
				case "RD*": return string.Format("ANLG:{0},R{1:D5}$", analog, range);
				case "EAV*": return "$";
				case "V1*": case "V5*": case "V2*": resolution = frame[1] - '0'; return "$";
				case "P0*": case "P1*": output = frame[1] - '0'; return "$";
				case "A0*": case "A1*": cmdsrc = frame[1] - '0'; return "$";
				case "X0*": case "X1*": enl = frame[1] - '0'; return "$";
				case "RE0*": case "RE1*": analog = frame[2] - '0'; return "$";
			}
			if (Digits(frame, "HZ", 4) || Digits(frame, "HM", 4))
			{
				unit = frame.Substring(1, 1);
				freq = int.Parse(frame.Substring(2, 4));
			}
			else if (Digits(frame, "D", 4))
			{
				duty = int.Parse(frame.Substring(1, 4));
			}
			else if (Digits(frame, "RG", 4) && Array.IndexOf(new[] { 100, 500, 1000, 5000 }, int.Parse(frame.Substring(2, 4))) >= 0)
			{
				range = int.Parse(frame.Substring(2, 4));
			}
			else
			{
				return "";
			}
			return "$";
		}

		private static bool Digits(string frame, string head, int count)
		{
			if (frame.Length != head.Length + count + 1 || !frame.StartsWith(head) || !frame.EndsWith("*")) return false;
			for (int k = head.Length; k < head.Length + count; k++)
				if (frame[k] < '0' || frame[k] > '9') return false;
			return true;
		}
	}
}
