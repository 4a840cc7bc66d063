// Plain stand-in for the card printer SDK's job interface (ZMOTIFPRINTERLib). There is no device
// behind it: a job opens on a printer name, takes the graphic layers, prints them and then
// reports that job done_ok through GetJobStatus (cancelled with no layers, an error on a
// closed job, and an alarm while the job is not open). Only the members the library calls.
using System.Collections.Generic;

namespace ZMOTIFPRINTERLib
{
    public enum ConnectionTypeEnum { USB = 1, Ethernet = 2, All = 3 }
    public enum FeederSourceEnum { CardFeeder = 0, ATMSlot = 1, Reject = 2 }
    public enum DestinationTypeEnum { Eject = 0, Reject = 1, Hold = 2, LaminatorAny = 3 }
    public enum SideEnum { Front = 0, Back = 1 }
    public enum PrintTypeEnum { Color = 0, MonoK = 1, Overlay = 2 }
    public enum GraphicTypeEnum { BMP = 0, JPG = 1, PNG = 2 }

    public class Device
    {
        public bool HasLaminator { get; set; }

        public string GetStatusMessageString(int code)
        {
            return code == 0 ? "Ready" : "Status " + code;
        }
    }

    public class JobControl
    {
        public FeederSourceEnum FeederSource { get; set; }
        public DestinationTypeEnum Destination { get; set; }
    }

    public class Job
    {
        private readonly List<byte[]> layers = new List<byte[]>();
        private readonly Dictionary<int, string> trabajos = new Dictionary<int, string>();
        private string impresora;
        private const short SinConexion = 1;

        public Job()
        {
            Device = new Device();
            JobControl = new JobControl();
        }

        public bool IsOpen { get { return impresora != null; } }
        public Device Device { get; private set; }
        public JobControl JobControl { get; private set; }

        public short Open(string deviceName)
        {
            impresora = deviceName;
            return 0;
        }

        public void Close()
        {
            impresora = null;
        }

        /// <summary>No printer is attached here: the list is left null.</summary>
        public void GetPrinters(ConnectionTypeEnum connectionType, out object printers)
        {
            printers = null;
        }

        public void BuildGraphicsLayers(SideEnum side, PrintTypeEnum printType, int x, int y, int cardIndex, int arg, GraphicTypeEnum graphicType, object graphicData)
        {
            layers.Add((byte[])graphicData);
        }

        public void PrintGraphicsLayers(short copies, out int actionID)
        {
            actionID = trabajos.Count + 1;
            trabajos[actionID] = !IsOpen ? "error_printer_not_open" : layers.Count == 0 ? "cancelled_no_layers" : "done_ok";
        }

        public void ClearGraphicsLayers()
        {
            layers.Clear();
        }

        /// <summary>A job this stand-in never issued stays "in_progress"; a job that is not open
        /// answers with the no-connection alarm.</summary>
        public short GetJobStatus(int actionID, out string uuidJob, out string printingStatus, out string cardPosition, out int errorCode, out int copiesCompleted, out int copiesRequested, out string magStatus, out string contactStatus, out string contactlessStatus)
        {
            string estado;
            printingStatus = trabajos.TryGetValue(actionID, out estado) ? estado : "in_progress";
            uuidJob = actionID.ToString();
            cardPosition = printingStatus == "done_ok" ? "ejected" : "feeding";
            errorCode = 0;
            copiesRequested = 1;
            copiesCompleted = printingStatus == "done_ok" ? 1 : 0;
            magStatus = contactStatus = contactlessStatus = "idle";
            return IsOpen ? (short)0 : SinConexion;
        }
    }
}
