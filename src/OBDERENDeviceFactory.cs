/*
 * Scans the attached controllers of one controller type and returns a device object chosen by the
 * part name each one reports. FindDevice hands off to findRealDevice, which keeps an index into
 * the controller list. For each match it opens the board, sends "I" and splits the reply at
 * commas. A board that doesn't match is disposed and the index advanced. The search ends either by
 * returning a device or by throwing HardwareException once FindController reports nothing more.
 */
using LibUFT;
using System;
using System.Linq;
using System.Windows.Forms;

namespace QUALAREX
{
    class OBDERENDeviceFactory
    {
        public static ILTCDevice FindDevice(Form parentWindow)
        {
            // update this factory as the OBDEREN device family grows with new part numbers
            return findRealDevice(parentWindow);
        }


        static ILTCDevice findNoDevice(Form parentWindow)
        {
            return new OBDEREN2348NoDevice(parentWindow);
        }

        static ILTCDevice findRealDevice(Form parentWindow) 
        {
            // Passed by ref, so FindController can move it to the board it found; the increment at
            // the bottom of the loop then starts the next search just past that board.
            int deviceNumber = 0;
            // Becomes true after the first controller is found, so the final failure can say that
            // a board was present but none answered as a compatible device.
            bool foundController = false;

            while (true)  // Keep looking for ADCs until either something is found, or there is an
            {       // unrecoverable error.
                string description;
                string location;
                bool foundAdcBoard;
                foundAdcBoard = Ftdi.FindController(
                    ref deviceNumber,
                    ControllerType.OBDEREN2376_BasicSampleController,    // find this type
                    out description,
                    out location);

                if (!foundAdcBoard)
                {
                    if (foundController)
                    {
                        throw new HardwareException("Found a controller board, but not a compatible demo-board");
                    }
                    throw new HardwareException("No controller board detected or no power to demo-board. (It can take several seconds to detect a controller board once it is plugged in.)");
                }
                foundController = true;

                // Write and read timeouts are 100 ms and 50 ms; the open board is either handed to
                // a device constructor below or disposed before the next pass.
                Ftdi ftdi = Ftdi.Open(location,
                                      writeTimeoutMsec: 100,
                                      readTimeoutMsec: 50);
                ftdi.SendString("I");
                var devType = ftdi.ReceiveString(50).Split(',');
                // The reply needs at least two comma-separated fields and the second must equal
                // "D2374"; the first field is the part name, which is passed whole to the device
                // constructors.
                if ((devType.Length >1) && (devType[1] == "D2374"))
                {
                    // Characters 7..10 of the part name, the digits after "OBDEREN", give the part
                    // number used for matching; names shorter than eleven characters throw here.
                    var modDevType = devType[0].Substring(7, 4);
                    if (modDevType == "2374" || modDevType == "2373" || modDevType == "2372")
                    {
                        return new QUALAREXDevice(ftdi, devType[0], parentWindow);
                    }
                    else if (new string[] {"2348", "2347", "2343", "2342", "2358", "2357", "2353", "2344", "2345", "2341"}.Contains(modDevType))
                    {
                        return new OBDEREN2348Device(ftdi, devType[0], parentWindow);
                    }
                    else if (devType[0] == "OBDEREN2380-24" || devType[0] == "OBDEREN2368-24")
                    {
                        return new OBDEREN2380Device(ftdi, devType[0], parentWindow);
                    }
                    else if (new string[] { "2335", "2333" }.Contains(modDevType))
                    {
                        return new OBDEREN2335Device(ftdi, devType[0], parentWindow);
                    }
                    else if (new string[] { "2500", "2508", "2512" }.Contains(modDevType))
                    {
                        return new OBDEREN2500Device(ftdi, devType[0], parentWindow);
                    }
                    else
                    {
                        // A board whose name matches no family is closed here before the loop
                        // moves on, so it is not left open while later boards are tried.
                        ftdi.Dispose();
                    }
                }
                else
                {
                    ftdi.Dispose();
                }

                // Reached only after a rejected board, so the next FindController call resumes at
                // the following index.
                deviceNumber++;
            }
        }
    }
}
