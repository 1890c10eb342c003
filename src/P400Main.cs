/*
 * Controls a PWMC400 or PWMC400A pulse-width controller through the SLABHIDTOUART library, sending
 * short ASCII commands that end in '*' and reading replies with fixed character positions. Connect
 * enumerates devices, opens the first one with vendor 0x10C4 and product 0x8A94, sends "I*" and
 * reads the part number from the reply, then reads the configuration with "Q*" and, for the A
 * variant, "RD*". Every later command goes through SendUSBCommand, which leaves its result in the
 * shared fields cmdsuccess, rbuffer and s. processdata and get400aData parse s into the controls,
 * and the change handlers send one setting at a time. Connect must run first, because it sets the
 * m_hiduart handle, pwmtype and the connected flag that the other handlers depend on.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace p400ControlV1._4
{
	public partial class p400Main
	{
		/// <summary>
		/// Return code of the most recent SLABHIDTOUART call; every check in this class treats 0 as
		/// success.
		/// </summary>
		private int Status;
		/// <summary>
		/// Enumeration index used by Connect. It is a field, so the loop can end early by setting
		/// it to NumDevices.
		/// </summary>
		private int i;
		private UInt32 NumDevices;
		private UInt16 vid;
	    private UInt16 pid;
	    /// <summary>
	    /// Vendor and product IDs read for each enumerated index, compared against 0x10C4 and
	    /// 0x8A94.
	    /// </summary>
	    private UInt16 deviceVid;
	    private UInt16 devicePid;
	    private UInt16 deviceReleaseNumber;
	    private StringBuilder deviceString = new StringBuilder("", 256);
	    /// <summary>
	    /// Device handle set by HidUart_Open in Connect and passed to every later call, including
	    /// Close.
	    /// </summary>
	    private IntPtr m_hiduart;
	    /// <summary>
	    /// Output of HidUart_IsOpened. Callers set it to false before each query so a failed query
	    /// cannot leave an earlier true in place.
	    /// </summary>
	    internal bool device_open;
	    internal bool p400found;
	    /// <summary>
	    /// 0 for PWMC400 (part number 400) and 1 for PWMC400A (part number 499). It decides whether
	    /// the RD* range query and the RE/RG commands are used.
	    /// </summary>
	    private int pwmtype = 0;
	    /// <summary>
	    /// True when the frequency is in mHz. It is kept in step with RadioButton1.Checked and
	    /// drives SetFrequencyLimits.
	    /// </summary>
	    private bool MHZ = false;
        internal UInt32 NumbytesWritten;
		internal UInt32 NumbytesRead;
		/// <summary>
		/// Shared receive buffer of 101 bytes. The largest read requested here is 45 bytes, so
		/// every reply fits. Bytes past NumbytesRead may still hold an older reply.
		/// </summary>
		internal byte[] rbuffer = new byte[100 + 1];
		/// <summary>
		/// Byte counts for the next SendUSBCommand: Nbytes is how many bytes to write from the
		/// command array, RBytes the most bytes to read back. Each handler sets both before
		/// sending.
		/// </summary>
		private UInt32 Nbytes;
		private UInt32 RBytes;
		private int Fval, Dval, Ival;
		private int cmdsrc = 0, dutyres = 0, outact = 0, eei = 0;
		/// <summary>
		/// Set only after a valid identification reply; cleared by Exit and when SendUSBCommand
		/// closes the handle. Most change handlers send nothing while it is false.
		/// </summary>
		private bool connected = false;
		/// <summary>
		/// Text of the last successful reply, cut to the bytes actually read. Positions in it are
		/// read with Substring (zero-based) or Strings.Mid (one-based).
		/// </summary>
		private string s;
		/// <summary>
		/// Result of SendUSBCommand: 0 = a reply of at least one byte arrived, 1 = write or read
		/// failed or returned nothing, 2 = the open-state query itself failed. processdata and
		/// get400aData also read it and set it.
		/// </summary>
		internal int cmdsuccess;

//------------------------------------------------------
// Connect to the device and check part number
//------------------------------------------------------
		private void ConnectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Four bytes are allocated, but only the two bytes "I*" are written.
			byte[] cmdbuff = new byte[4];
	        Ival = 1;
	        p400found = false;
			cmdbuff[0] = (byte)'I';
			cmdbuff[1] = (byte)'*';
		
		    // When enumeration fails (nonzero Status), the method does nothing and shows no
		    // message.
		    Status = SLABHIDTOUART.HidUart_GetNumDevices(ref NumDevices, vid, pid);
		    // Check for devices
		    i = 0;
		    if (Status == 0)
		    {
		    	// Opens the first matching device only. Setting i to NumDevices and then adding 1
		    	// ends the loop: with 3 devices and a match at index 1, i becomes 3 and then 4.
		    	while (i < NumDevices)
		        {
		            // Uses the non-short-circuit '&', so both ID comparisons are evaluated, and
		            // the whole test applies only when GetAttributes returned 0.
		            if (SLABHIDTOUART.HidUart_GetAttributes((uint)i, vid, pid,
		                                     ref deviceVid, ref devicePid, ref deviceReleaseNumber) == 0 && deviceVid == 0x10C4 & devicePid == 0x8A94)
		            {
		                Status = SLABHIDTOUART.HidUart_Open(ref m_hiduart,
		                                      (uint)i, vid, pid);
		                p400found = true;
		                i = (int)NumDevices;
		            }
		            i += 1;
		        }
			//	If no errors and device was found then check
		        if (p400found)
		        {
		            // The Open status is not checked directly. Whether the handle is usable is
		            // decided by this IsOpened query.
		            Status = SLABHIDTOUART.HidUart_IsOpened(m_hiduart, ref device_open);
		            //' Setup Device
		            if (Status == 0)
		            {
		                if (device_open)
		                {
		                    // 9600 baud. The statuses of the config and timeout calls are
		                    // overwritten by the write, so only the write result gates the read.
		                    Status = SLABHIDTOUART.HidUart_SetUartConfig(m_hiduart, 9600, 0x3, 0x0, 0x0, 0x0);
		                    Status = SLABHIDTOUART.HidUart_SetTimeouts(m_hiduart, 2000, 1000);
		                    Status = SLABHIDTOUART.HidUart_Write(m_hiduart, cmdbuff, 2, ref NumbytesWritten);
		                    //' Read Data from Device .
		                    if (Status == 0)
		                    {
		                        // Reads up to 45 bytes for the identification reply.
		                        Status = SLABHIDTOUART.HidUart_Read(m_hiduart, rbuffer, 45, ref NumbytesRead);
		                        //' Display Success/Failure
		                        if (Status == 0)
		                        {
		                            if (NumbytesRead > 0)
		                            {
		                                // Decodes the whole buffer and then keeps only the bytes
		                                // read this time, which drops any leftover bytes from
		                                // older, longer replies.
		                                s = Encoding.UTF8.GetString(rbuffer);
		                                s = s.Substring(0, (int)NumbytesRead);
		                                
		                                // A '$' as the last received character marks a complete
		                                // identification reply; anything else is reported as "Bad
		                                // Data".
		                                if (s.Substring((int)(NumbytesRead - 1), 1) == "$")
		                                {
		                                    // The part number is in zero-based characters 6 to 10,
		                                    // converted through decimal, so "00400" gives 400. A
		                                    // non-numeric field throws here, and nothing in this
		                                    // method catches it.
		                                    var pn = Convert.ToInt32(Convert.ToDecimal(s.Substring(6, 5)));
		                                    // Check part number for PWM or PWM400A
		                                    if (pn == 400 | pn == 499)
		                                    {
		                                        if (pn == 400)
		                                        {
		                                            PartNumber.Text = "PWMC400";
		                                            pwmtype = 0;
		                                            // The two items are replaced with model-specific
		                                            // wording. Indexes 0 and 1 keep the same meaning for
		                                            // the handlers that send the setting.
		                                            if (ExternalEnableInput.Items.Count > 0) ExternalEnableInput.Items.Clear();
		                                            ExternalEnableInput.Items.Add("Inactive");
		                                            ExternalEnableInput.Items.Add("Active");
		                                        }
		                                        else
		                                        {
		                                            PartNumber.Text = "PWMC400A";
		                                            pwmtype = 1;
		                                            if (ExternalEnableInput.Items.Count > 0) ExternalEnableInput.Items.Clear();
		                                            ExternalEnableInput.Items.Add("Disabled");
		                                            ExternalEnableInput.Items.Add("Enabled");
		                                        }

		                                        // Fixed five-character fields at zero-based
		                                        // positions 39, 17 and 28. The reply must be at
		                                        // least 44 characters long, or Substring throws.
		                                        SerialNumber.Text = s.Substring(39, 5);
		                                        HardwareVersion.Text = s.Substring(17, 5);
		                                        SoftwareVersion.Text = s.Substring(28, 5);
		                                        // processdata reads as far as one-based position 37,
		                                        // so a 37-byte reply covers every field it uses.
		                                        RBytes = 37;
		                                        Nbytes = 2;
		                                        cmdbuff[0] = (byte)'Q';      //'Q* Get Command
		                                        cmdbuff[1] = (byte)'*';
		                                        SendUSBCommand(cmdbuff, Nbytes, RBytes);                                    
		                                        processdata();
		                                    // Only the A variant has range settings, so RangeSet
		                                    // is enabled and its current range is read with "RD*".
		                                    if (pwmtype == 1)
		                                    {
		                                        RangeSet.Enabled = true;
		                                        Label14.Enabled = true;
		                                        RBytes = 14;
		                                        Nbytes = 3;
		                                        cmdbuff[0] = (byte)'R';      //'RD* Get Command
		                                        cmdbuff[1] = (byte)'D';
		                                        cmdbuff[2] = (byte)'*';
		                                        SendUSBCommand(cmdbuff, Nbytes, RBytes);
		                                        get400aData();
		                                        Label8.Text = "Analog Input";

		                                    }
		                                    else
		                                    {
		                                        // On the plain model RangeSet is forced to "USB" and
		                                        // disabled, so its change handler is never used
		                                        // there.
		                                        RangeSet.SelectedIndex = 0;
		                                        RangeSet.Enabled = false;
		                                        Label14.Enabled = false;
		                                        Label8.Text = "External Enable Input";
		                                    }
		                                    // Set as soon as the part number is accepted, whatever
		                                    // the Q* or RD* result was.
		                                    connected = true;
		                                    }
		                                    else
		                                    {
		                                        // A well-framed reply with a part number other than
		                                        // 400 or 499 is treated as no supported device.
		                                        MessageCenter.Text = "Device not found";
		                                        connected = false;
		                                    }
		                                }
		                                else
		                                {
		                                    MessageCenter.Text = "Bad Data";
		                                }
		                            }
		                            else
		                            {
		                                MessageCenter.Text = "Bad Data";
		                            }
		                        }
		                    }
		                }
		            }
		            else
		            {
		                // Reached only when the IsOpened query fails. If it succeeds but reports
		                // the device closed, no message is shown.
		                MessageCenter.Text = "Device open error";
		            }
		        }
		        else
		        {
		            MessageCenter.Text = "No Devices Found";
		        }
		        Ival = 0;
		    }
		}
		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    // Cleared first so a failed query does not close the device on a stale true. The
		    // application exits whether or not the close runs.
		    device_open = false;
		    Status = SLABHIDTOUART.HidUart_IsOpened(m_hiduart, ref device_open);
		    if (Status == 0)
		    {
		         if (device_open)
		         {
		            Status = SLABHIDTOUART.HidUart_Close(m_hiduart);
		            connected = false;
		         }
		    }
		    Application.Exit();
		}
//----------------------------------------------------------------
// Display About Box
//----------------------------------------------------------------
		private void AboutGALLENEXToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    My.MyProject.Forms.AboutBox1.Show();
		}
//------------------------------------------------------ -------
// Save current configuration to eeprom
//-------------------------------------------------------------
		private void SaveConfigurationButton_Click(object sender, EventArgs e)
		{
	        // "EAV*" is sent and only cmdsuccess is checked; the content of the one-byte reply is
	        // not inspected.
	        byte[] cmdbuff = new byte[5];
	        
	        Nbytes = 4;
	        RBytes = 1;
	        cmdbuff[0] = (byte)'E';
	        cmdbuff[1] = (byte)'A';
	        cmdbuff[2] = (byte)'V';
	        cmdbuff[3] = (byte)'*';
	        SendUSBCommand(cmdbuff, Nbytes, RBytes);
	        if (cmdsuccess == 0)
	        {
                MessageCenter.Text = "Configuration Saved"; 
            }

            else if (cmdsuccess == 1)
            {
                MessageCenter.Text = "Configuration save error";
            }
            else if (cmdsuccess == 2)
            {
                MessageCenter.Text = "Device Not Found";
            }
            // Leaves cmdsuccess at 0 after every outcome, including ones that were reported as
            // errors.
            cmdsuccess = 0;
        }
//----------------------------------------------------------------
//  General Function 
//-----------------------------------------------------------------
        internal void SendUSBCommand(byte[] cbuffer, UInt32 NB, UInt32 RB)
        {
	        // Failure is assumed until a reply of at least one byte arrives.
	        cmdsuccess = 1;
	        device_open = false;
	        // Flushes both directions so bytes left from an earlier exchange are not read as the
	        // reply to this command.
	        Status = SLABHIDTOUART.HidUart_FlushBuffers(m_hiduart, true, true);
	        Status = SLABHIDTOUART.HidUart_IsOpened(m_hiduart, ref device_open);
	        if (Status == 0)
	        {
	            if (device_open)
	            {
                    // Writes only the first NB bytes, so callers can reuse a larger array. For
                    // example, the 5-byte array in setAnalogOn sends both "X0*" and "RE1*".
                    Status = SLABHIDTOUART.HidUart_Write(m_hiduart, cbuffer, NB, ref NumbytesWritten);
                    if (Status == 0)
                    {
                        // s changes only when at least one byte arrives. After a failure, s still
                        // holds the previous reply.
                        Status = SLABHIDTOUART.HidUart_Read(m_hiduart, rbuffer, RB, ref NumbytesRead);
                        if (Status == 0)
                        {
                            if (NumbytesRead > 0)
                            {
                                s = Encoding.UTF8.GetString(rbuffer);
                                s = s.Substring(0,(int) NumbytesRead);
                                cmdsuccess = 0; 
                            }
                            else
                            {
                                // If IsOpened succeeds but reports the device closed, nothing is
                                // written and cmdsuccess stays 1, not 2.
                                cmdsuccess = 1;
                            }
                        }
                    }
	            }
	        }
	        else
	        {
		        // Code 2 is reported only when the IsOpened query itself fails. The handle is then
		        // closed if it still reads as open, and connected is cleared so the change
		        // handlers stop sending until the next Connect.
		        cmdsuccess = 2;
		        device_open = false;
		        Status = SLABHIDTOUART.HidUart_IsOpened(m_hiduart, ref device_open);
		        if (Status == 0)
		        {
		      	    if (device_open)
		      	    {
		        	     Status = SLABHIDTOUART.HidUart_Close(m_hiduart);
		        	     connected = false;
		      	    }
		        }
	        }
        }	
//------------------------------------------------------
// Read Current Configuration
//------------------------------------------------------
		private void ReadConfigurationButton_Click(object sender, EventArgs e)
		{
		    // "Q*" asks for up to 38 bytes here. processdata uses one-based positions up to 37.
		    byte[] cmdbuff = new byte[3];
		    RBytes = 38;
		    Nbytes = 2;
		    cmdbuff[0] = (byte)'Q';      //'Q* Get Command
		    cmdbuff[1] = (byte)'*';
		    SendUSBCommand(cmdbuff, Nbytes, RBytes);
		    if (cmdsuccess == 0)
		    {
		        // processdata sets cmdsuccess back to 1 if it refuses the data, so RD* is then
		        // skipped.
		        processdata();
		        if (cmdsuccess == 0)
		        {
		            if (pwmtype == 1)
		            {
		                RBytes = 14;
		                Nbytes = 3;
		                cmdbuff[0] = (byte)'R';         //'RD* Get Command
		                cmdbuff[1] = (byte)'D';
		                cmdbuff[2] = (byte)'*';
		                SendUSBCommand(cmdbuff, Nbytes, RBytes);
		                get400aData();
		            }
					// Shown after a successful Q* parse even if the RD* exchange failed, and it
					// overwrites the message set by get400aData.
					MessageCenter.Text = "Configuration Read";
		        }
		    }
		}
//-------------------------------------------------------------
// Takes raw data and puts data read into controls
//-------------------------------------------------------------
		private void processdata()
		{
			if (cmdsuccess == 0) 
			{
			    // A 'Z' at character 14 means the board is in Hz; any other character is treated
			    // as mHz. MHZ must track RadioButton1 because RadioButton1_Click toggles on MHZ,
			    // not on Checked. The Frequency limits follow the unit before the value is set.
			    if (Strings.Mid(s, 14, 1) == "Z")
			    {
			        RadioButton1.Checked = false;
			        MHZ = false;
			    }
			    else
			    {
			        RadioButton1.Checked = true;
			        MHZ = true;
			    }
			    SetFrequencyLimits();
			    // Frequency is in one-based characters 15 to 19. Val takes the leading number, so
			    // "00120" gives 120. A value outside the limits just set makes the NumericUpDown
			    // setter throw.
			    Frequency.Value = (decimal)(Conversion.Val(Strings.Mid(s, 15, 5)));
			    // The device reports duty on a 0–5000 scale: 2500 becomes 2500 × 100 / 5000 = 50.0
			    // %.
			    Duty.Value = (decimal)(Conversion.Val(Strings.Mid(s, 21, 5)) * 100.0 / 5000.0);
			    if (Conversions.ToDouble(Strings.Mid(s, 27, 1)) == 0d)
			    {
			        CommandSource.SelectedIndex = 0;
			    }
			    else
			    {
			        CommandSource.SelectedIndex = 1;
			    }
			    if (Conversion.Val(Strings.Mid(s, 29, 1)) == 0)
			    {
			        OutputSelect.SelectedIndex = 0;
			    }
			    else
			    {
			        OutputSelect.SelectedIndex = 1;
			    }
			    // The resolution field is characters 31 to 35. A value of 2 selects index 2
			    // ("0.2%"), 5 selects index 1 ("0.5%"), and any other value, including 1, selects
			    // index 0 ("1%").
			    if (Conversion.Val(Strings.Mid(s, 31, 5)) == 2)
			    {
			        DutyResolution.SelectedIndex = 2;
			    }
			    else if (Conversion.Val(Strings.Mid(s, 31, 5)) == 5)
			    {
			        DutyResolution.SelectedIndex = 1;
			    }
			    else
			    {
			        DutyResolution.SelectedIndex = 0;
			    }
			    // For the A variant, get400aData overwrites this selection from the RD* reply.
			    if (Conversion.Val(Strings.Mid(s, 37, 1)) == 0)
			    {
			        ExternalEnableInput.SelectedIndex = 0;
			    }
			    else
			    {
			        ExternalEnableInput.SelectedIndex = 1;
			    }
			    MessageCenter.Text = "Device Found";
			    cmdsuccess = 0;
			}
			else
			{
			    // Parses nothing and leaves every control as it was.
			    MessageCenter.Text = "Command failed";
			    cmdsuccess = 1;
			}
		}
/*---------------------------------------------------------------
' Takes raw data and puts data read into controls for PWMC400A
'---------------------------------------------------------------
*/
		private void get400aData()
		{
			// The range is in one-based characters 9 to 13. Val and then ToString drop leading
			// zeros, so "00500" becomes "500". This runs before the cmdsuccess check, so after a
			// failure it reads the previous reply.
			string a = Conversion.Val(Strings.Mid(s, 9, 5)).ToString();
			if (cmdsuccess == 0) 
			{
			    // '0' at one-based position 6 means the analog input is off, so the range shows
			    // "USB". Otherwise a range other than 100, 500, 1000 or 5000 leaves RangeSet as it
			    // was.
			    if (Strings.Mid(s, 6, 1) == "0")
			    {
			        ExternalEnableInput.SelectedIndex = 0;
			        RangeSet.SelectedIndex = 0;
			    }
			    else
			    {
			        ExternalEnableInput.SelectedIndex = 1;
			        if (a == "100")
			        {
			            RangeSet.SelectedIndex = 1;
			        }
			        else if (a == "500")
			        {
			            RangeSet.SelectedIndex = 2;
			        }
			        else if (a == "1000")
			        {
			            RangeSet.SelectedIndex = 3;
			        }
			        else if (a == "5000")
			        {
			            RangeSet.SelectedIndex = 4;
			        }
			    }
			    MessageCenter.Text = "Device Found";
			    cmdsuccess = 0;
			}
			else
			{
			    MessageCenter.Text = "Command failed";
			    cmdsuccess = 1;
			}
		}
		public p400Main()
		{
			// The fields are set before InitializeComponent, so they hold their defaults before
			// any control event can fire.
			pwmtype = 0;
			MHZ = false;
			rbuffer = new byte[101];
			cmdsrc = 0;
			dutyres = 0;
			outact = 0;
			eei = 0;
			connected = false;
			InitializeComponent();
		}
//------------------------------------------------------------------
// Change Command Source from USB to Analog
//------------------------------------------------------------------
		private void CommandSource_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Sends "A0*" for USB or "A1*" for the analog input. The duty entry controls are
			// disabled while the analog input is selected.
			byte[] cmdbuff = new byte[4];		
			RBytes = 1;
			Nbytes = 3;
			cmdbuff[0] = (byte)'A';
			cmdbuff[2] = (byte)'*';

			if (CommandSource.SelectedIndex == 0)
			{
				cmdbuff[1] = (byte)'0';
				Label5.Enabled = true;
				Duty.Enabled = true;
				SetDutyButton.Enabled = true;
			}
			else
			{
				cmdbuff[1] = (byte)'1';
				Label5.Enabled = false;
				Duty.Enabled = false;
				SetDutyButton.Enabled = false;
			}
			// The control enabling above happens even when not connected; only the command depends
			// on connected.
			if (connected)
			{
	         	SendUSBCommand(cmdbuff,Nbytes, RBytes);
			         if (cmdsuccess == 0)
			         {
			            MessageCenter.Text = "Command source updated";
			         }
			         else if (cmdsuccess == 2)
			         {
			            MessageCenter.Text = "Device Not Found";
			         }
			         else
			         {
			            MessageCenter.Text = "Device Error";
			            // Covers code 1 and resets it to 0.
			            cmdsuccess = 0;
			         }
			}
		}
//------------------------------------------------------------------
// Change Duty Resolution
//------------------------------------------------------------------
		private void DutyResolution_SelectionChangeCommitted(object sender, EventArgs e)
		{
			byte[] cmdbuff = new byte[4];		
			RBytes = 1;
			Nbytes = 3;
			// Index 0 sends "V1*", index 1 "V5*" and index 2 "V2*", matching the 1, 5 and 2 that
			// processdata reads back from the Q* reply.
			cmdbuff[0] = (byte)'V';
			cmdbuff[2] = (byte)'*';
			if (DutyResolution.SelectedIndex == 0)
			{
				cmdbuff[1] = (byte)'1';				
			}
			else if (DutyResolution.SelectedIndex == 1)
			{
				cmdbuff[1] = (byte)'5'; 
			}
		     else
		     {
		        cmdbuff[1] = (byte)'2';
		        Frequency.Value = Frequency.Value;
		     }
		     if (connected)
		     {
		         SendUSBCommand(cmdbuff,Nbytes, RBytes);
		         if (cmdsuccess == 0)
		         {
		            MessageCenter.Text = "Duty resolution updated";
		         }
		         else if (cmdsuccess == 2)
		         {
		            MessageCenter.Text = "Device Not Found";
		         }
		         else
		         {
		            MessageCenter.Text = "Device Error";
		            cmdsuccess = 0;
		         }
		     }
		}
		/// <summary>
		/// PWMC400 path for the enable input: "X0*" for index 0 and "X1*" for index 1. On success
		/// RangeSet goes back to "USB" and stays disabled.
		/// </summary>
		private void setAnalogP400()
		{
        byte[] cmdbuff = new byte[4];
        RBytes = 1;
        Nbytes = 3;
        cmdbuff[0] = (byte)'X';
        cmdbuff[2] = (byte)'*';
        if (connected)
        {
            if (ExternalEnableInput.SelectedIndex == 0)
            {
                cmdbuff[1] = (byte)'0';				
            }
            else
            {
                cmdbuff[1] =(byte)'1'; 
            }
            SendUSBCommand(cmdbuff, Nbytes, RBytes);
            if (cmdsuccess == 0)
            {
                MessageCenter.Text = "ENL/IN2 Input updated";
                RangeSet.SelectedIndex = 0;
                RangeSet.Enabled = false;
            }
            else if (cmdsuccess == 2)
            {
                MessageCenter.Text = "Device Not Found";
            }
            else
            {
                MessageCenter.Text = "Device Error";
                cmdsuccess = 0;
            }

        }
		}
		private void CycleStripMenuItem1_Click(object sender, EventArgs e)
		{
		    My.MyProject.Forms.Cycle.Show();
		}
		/// <summary>
		/// PWMC400A path that turns the analog input off with "RE0*". The reply is not checked, and
		/// the range and frequency-unit controls are reset whether or not the command succeeded.
		/// </summary>
		private void setAnalogOff()
		{
        byte[] cmdbuff = new byte[5];
        RBytes = 1;
        Nbytes = 4;
        cmdbuff[0] = (byte)'R';
        cmdbuff[1] = (byte)'E';
        cmdbuff[2] = (byte)'0';
        cmdbuff[3] = (byte)'*';

        if (connected)
        {
            SendUSBCommand(cmdbuff, Nbytes, RBytes);
            RangeSet.Enabled = false;
            RangeSet.SelectedIndex = 0;
            RadioButton1.Enabled = true;
        }
		}
		private void CommandStripMenuItem1_Click(object sender, EventArgs e)
		{
		    My.MyProject.Forms.USBTerm.Show();
		}
		/// <summary>
		/// PWMC400A path that turns the analog input on. It sends "X0*", then "RE1*" only if "X0*"
		/// succeeded, then "RD*" to read back the active range.
		/// </summary>
		private void setAnalogOn()
		{
        byte[] cmdbuff = new byte[5];
        RBytes = 1;
        Nbytes = 3;
        cmdbuff[0] = (byte)'X';
        cmdbuff[1] = (byte)'0';
        cmdbuff[2] = (byte)'*';
        if (connected)
        {
            SendUSBCommand(cmdbuff, Nbytes, RBytes);
            if (cmdsuccess == 0)
            {
                Nbytes = 4;
                cmdbuff[0] = (byte)'R';
                cmdbuff[1] = (byte)'E';
                cmdbuff[2] = (byte)'1';
                cmdbuff[3] = (byte)'*';
                SendUSBCommand(cmdbuff, Nbytes, RBytes);
                if (cmdsuccess == 0)
                {
                    MessageCenter.Text = "ENL/IN2 Input updated";
                }
                else if (cmdsuccess == 2)
                {
                    MessageCenter.Text = "Device Not Found";
                }
                else
                {
                    MessageCenter.Text = "Device Error";
                    cmdsuccess = 0;
                }
                // "RD*" is sent whatever the "RE1*" result was; SendUSBCommand resets cmdsuccess
                // at its start.
                RBytes = 14;
                Nbytes = 3;
                cmdbuff[0] = (byte)'R';         
		         cmdbuff[1] = (byte)'D';      
		         cmdbuff[2] = (byte)'*';
                SendUSBCommand(cmdbuff, Nbytes, RBytes);
                if (cmdsuccess == 0)
                {
                    RangeSet.Enabled = true;
                    // Same range parsing as get400aData: characters 9 to 13, leading zeros
                    // dropped, so "01000" selects index 3.
                    var a = Conversion.Val(Strings.Mid(s, 9, 5)).ToString();
                    if (a == "100")
                    {
                        RangeSet.SelectedIndex = 1;
                    }
                    else if (a == "500")
                    {
                        RangeSet.SelectedIndex = 2;
                    }
                    else if (a == "1000")
                    {
                        RangeSet.SelectedIndex = 3;
                    }
                    else if (a == "5000")
                    {
                        RangeSet.SelectedIndex = 4;
                    }
                    // The mHz toggle stays disabled while the analog input is on; setAnalogOff
                    // enables it again.
                    RadioButton1.Enabled = false;
                }
            }
            else
            {
                if (cmdsuccess == 2)
                {
                    MessageCenter.Text = "Device Not Found";
                }
                else
                {
                    MessageCenter.Text = "Device Error";
                    cmdsuccess = 0;
                }
            }
        }
		}
//------------------------------------------------------------------
// Change Output Action from Normal to Reverse
//------------------------------------------------------------------
        private void OutputSelect_SelectionChangeCommitted(object sender, EventArgs e)
		{
			byte[] cmdbuff = new byte[4];		
			RBytes = 1;
			Nbytes = 3;
			// Sends "P0*" for "Normal" or "P1*" for "Reverse Acting".
			cmdbuff[0] = (byte)'P';
			cmdbuff[2] = (byte)'*';
			if (OutputSelect.SelectedIndex == 0)
			{
				cmdbuff[1] = (byte)'0';				
			}
			else
			{
				cmdbuff[1] = (byte)'1'; 				
			}
		    if (connected)
		    {
				SendUSBCommand(cmdbuff,Nbytes, RBytes);
	         		if (cmdsuccess == 0)
	         		{
		            	MessageCenter.Text = "Output select updated";
	         		}
	         		else if (cmdsuccess == 2)
	         		{
		            	MessageCenter.Text = "Device Not Found";
	         		}
	         		else
	         		{
		            	MessageCenter.Text = "Device Error";
		            	cmdsuccess = 0;
	         		}
		    }
		}
/*---------------------------------------------------------------
' Set Frequency
'--------------------------------------------------------------
*/
		private void SetFrequencyButton_Click(object sender, EventArgs e)
		{
			// The command is 7 bytes: 'H', 'M' for mHz or 'Z' for Hz, four digits and '*'. For
			// example, 85 mHz is sent as "HM0085*".
			byte[] cmdbuff = new byte[7];		
			RBytes = 1;
			Nbytes = 7;
			cmdbuff[0] = (byte)'H';
			if (RadioButton1.Checked == true)
			{
				cmdbuff[1] = (byte)'M';
				// mHz values are rounded down to a multiple of 5 before sending, so 987 becomes
				// 985 and the control shows the value that was sent.
				Frequency.Value = Frequency.Value - Decimal.Remainder(Frequency.Value,5);
	        	}
	        	else
	        	{
				cmdbuff[1] = (byte)'Z';
				// Hz values above 1000 are also rounded down to a multiple of 5: 1234 becomes
				// 1230. Values of 1000 or less are sent as entered.
				if (Frequency.Value > 1000)
				{
						Frequency.Value = Frequency.Value - Decimal.Remainder(Frequency.Value,5);
				}
			}
			cmdbuff[6] = (byte)'*';
			var ff = Frequency.Value.ToString();
			// Pads with leading '0' bytes to exactly four digits: 42 gives '0','0','4','2'. The
			// Frequency control's limits keep the value within four digits.
			if (Frequency.Value < 10)
			{
				cmdbuff[2] = (byte)'0';
				cmdbuff[3] = (byte)'0';
				cmdbuff[4] = (byte)'0';
				cmdbuff[5] = (byte)Strings.AscW(Strings.Mid(ff, 1, 1));
			}
			else if (Frequency.Value < 100)
			{
				cmdbuff[2] = (byte)'0';
				cmdbuff[3] = (byte)'0';
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(ff, 1, 1));
				cmdbuff[5] = (byte)Strings.AscW(Strings.Mid(ff, 2, 1));
			}
			else if (Frequency.Value < 1000)
			{
				cmdbuff[2] = (byte)'0';
				cmdbuff[3] = (byte)Strings.AscW(Strings.Mid(ff, 1, 1));
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(ff, 2, 1));
				cmdbuff[5] = (byte)Strings.AscW(Strings.Mid(ff, 3, 1));
			}
			else
			{
				cmdbuff[2] = (byte)Strings.AscW(Strings.Mid(ff, 1, 1));
				cmdbuff[3] = (byte)Strings.AscW(Strings.Mid(ff, 2, 1));
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(ff, 3, 1));
				cmdbuff[5] = (byte)Strings.AscW(Strings.Mid(ff, 4, 1));
			}
			// There is no connected check here; SendUSBCommand reports a closed handle through
			// cmdsuccess, and any nonzero result is shown as "Device Error".
			SendUSBCommand(cmdbuff, Nbytes, RBytes);
			if (cmdsuccess == 0)
			{
			    MessageCenter.Text = "Frequency set";
			}
			else
			{
			    MessageCenter.Text = "Device Error";
			    cmdsuccess = 0;
			}
		}
		private void SetDutyButton_Click(object sender, EventArgs e)
		{
			byte[] cmdbuff = new byte[7];		
			RBytes = 1;
			Nbytes = 6;
			cmdbuff[0] = (byte)'D';
			cmdbuff[5] = (byte)'*';
			// Converts percent to the device's 0–5000 scale. The duty step is 0.1 %, which is 5
			// counts, so the result is always a whole number: 37.5 % gives 1875, sent as "D1875*".
			int value = Convert.ToInt32(Duty.Value * 5000 / 100);
		    string aa = (value).ToString();
			// Pads to four digits as in SetFrequencyButton_Click: 100 % gives 5000 and 0.2 % gives
			// 10, sent as "0010".
			if (value < 10)
			{
				cmdbuff[1] = (byte)'0';
				cmdbuff[2] = (byte)'0';
				cmdbuff[3] = (byte)'0';
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(aa, 1, 1));
			}
			else if (value < 100)
			{
				cmdbuff[1] = (byte)'0';
				cmdbuff[2] = (byte)'0';
				cmdbuff[3] = (byte)Strings.AscW(Strings.Mid(aa, 1, 1));
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(aa, 2, 1));
			}
			else if (value < 1000)
			{
				cmdbuff[1] = (byte)'0';
				cmdbuff[2] = (byte)Strings.AscW(Strings.Mid(aa, 1, 1));
				cmdbuff[3] = (byte)Strings.AscW(Strings.Mid(aa, 2, 1));
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(aa, 3, 1));
			}
			else
			{
				cmdbuff[1] = (byte)Strings.AscW(Strings.Mid(aa, 1, 1));
				cmdbuff[2] = (byte)Strings.AscW(Strings.Mid(aa, 2, 1));
				cmdbuff[3] = (byte)Strings.AscW(Strings.Mid(aa, 3, 1));
				cmdbuff[4] = (byte)Strings.AscW(Strings.Mid(aa, 4, 1));
			}
			SendUSBCommand(cmdbuff, Nbytes, RBytes);
			if (cmdsuccess == 0)
			{
			    MessageCenter.Text = "Duty set";
			}
			else
			{
			    MessageCenter.Text = "Device Error";
			    cmdsuccess = 0;
			}
		}
		private void ViewHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    My.MyProject.Forms.FrmHelp.Show();
		}
		/// <summary>
		/// Switching the unit sends nothing to the device; the new unit goes out with the next Set.
		/// The limits change first, so the new value (1 Hz or 1000 mHz) is inside the new range.
		/// </summary>
		private void RadioButton1_Click(object sender, EventArgs e)
		{
			if (MHZ)
			{
				RadioButton1.Checked = false;
        		MHZ = false;
				SetFrequencyLimits();
				Frequency.Value = 1;
			}
			else
			{
				RadioButton1.Checked = true;
				MHZ = true;
				SetFrequencyLimits();
				Frequency.Value = 1000;
			}
		}
//------------------------------------------------------------------
// Frequency limits and label for the unit MHZ selects:
// 80-1000 mHz in steps of 5, or 1-5000 Hz
//------------------------------------------------------------------
		private void SetFrequencyLimits()
		{
			// Changing Minimum or Maximum on a NumericUpDown clamps its current Value, so the
			// value shown can change here before the caller sets it.
			if (MHZ)
			{
				Frequency.Minimum = 80;
				Frequency.Maximum = 1000;
				Frequency.Increment = 5;
				Label4.Text = "Frequency (mHz)";
			}
			else
			{
				Frequency.Minimum = 1;
				Frequency.Maximum = 5000;
				Frequency.Increment = 1;
				Label4.Text = "Frequency (Hz)";
			}
		}
		private void RangeSet_SelectionChangeCommitted(object sender, EventArgs e)
		{
        byte[] cmdbuff = new byte[8];
        // The range is only sent when the analog input is selected. Index 0 (USB) fills no digits,
        // so nothing is sent for it.
        if (ExternalEnableInput.SelectedIndex == 1)
        {
            RBytes = 1;
            Nbytes = 7;
            cmdbuff[0] = (byte)'R';
            cmdbuff[1] = (byte)'G';
            cmdbuff[6] = (byte)'*';
            // Index 1 sends "RG0100*", 2 "RG0500*", 3 "RG1000*" and 4 "RG5000*".
            if (RangeSet.SelectedIndex == 1)
            {
                cmdbuff[2] = (byte)'0';
                cmdbuff[3] = (byte)'1';
                cmdbuff[4] = (byte)'0';
                cmdbuff[5] = (byte)'0';
            }
            else if (RangeSet.SelectedIndex == 2)
            {
                cmdbuff[2] = (byte)'0';
                cmdbuff[3] = (byte)'5';
                cmdbuff[4] = (byte)'0';
                cmdbuff[5] = (byte)'0';

            }
            else if (RangeSet.SelectedIndex == 3)
            {
                cmdbuff[2] = (byte)'1';
                cmdbuff[3] = (byte)'0';
                cmdbuff[4] = (byte)'0';
                cmdbuff[5] = (byte)'0';

            }
            else if (RangeSet.SelectedIndex == 4)
            {
                cmdbuff[2] = (byte)'5';
                cmdbuff[3] = (byte)'0';
                cmdbuff[4] = (byte)'0';
                cmdbuff[5] = (byte)'0';
            }
            if (connected && RangeSet.SelectedIndex > 0)
            {
                SendUSBCommand(cmdbuff, Nbytes, RBytes);
                if (cmdsuccess == 0)
                {
                    MessageCenter.Text = "Range updated";
                }
                else if (cmdsuccess == 2)
                {
                    MessageCenter.Text = "Device Not Found";
                }
                else
                {
                    MessageCenter.Text = "Device Error";
                    cmdsuccess = 0;
                }
            }
        }
		}
		private void ExternalEnableInput_SelectionChangeCommitted(object sender, EventArgs e)
		{
		// Nothing is sent while disconnected, and the new combo selection stays shown. The PWMC400
		// sends one X command; the PWMC400A turns its analog input on or off with the sequences
		// above.
		if (connected)
		{
		    if (pwmtype == 0)
		    {
		        setAnalogP400();
		    }
		    else
		    {
		        if (ExternalEnableInput.SelectedIndex == 0)
		        {
		            setAnalogOff();
		        }
		        else
		        {
		            setAnalogOn();
		        }

		    }
		}
		}
		private void RampStripMenuItem1_Click(object sender, EventArgs e)
		{
		    My.MyProject.Forms.Ramp.Show();
		}
	}
}
