// Stand-in for the licensing control's interop assembly (namespace LogicNPLicensing) and for the
// control itself. There is no COM or ActiveX on these machines, so this holds only the types that
// AxInterop.LogicNPLicensing uses. It does no licence work of any kind: a caller plays the control
// by calling the sink that was advised to it.
namespace LogicNPLicensing
{
    public enum DefaultableBoolean { Default, True, False }

    public enum FloatingHeartBeatResult { Success, Failure }

    public enum MachineCodeValidationResult { Valid, Invalid }

    //
    // Summary:
    //     The control's event interface, as the multicaster implements it.
    public interface _DCryptoLicenseEvents
    {
        void CumulativeRunTimeExceeded();
        void RunTimeExceeded();
        void GetLocalMachineCode(ref object machineCode);
        void IsMachineCodeValid(ref MachineCodeValidationResult isValid);
        void FloatingHeartBeat(FloatingHeartBeatResult result, bool exceptionOccurred);
        void LeaseExpired();
        void IsDeactivationRecordPresent(string recordID, ref DefaultableBoolean eventResult);
        void CreateDeactivationRecord(string recordID, ref DefaultableBoolean eventResult);
        void DeleteDeactivationRecord(string recordID, ref DefaultableBoolean eventResult);
        void SaveEvaluationInfo(object evalData, ref bool handled);
        void LoadEvaluationInfo(ref object evalData);
        void SaveCustomInfo(object customInfoData, ref bool handled);
        void LoadCustomInfo(ref object customInfoData);
    }

    //
    // Summary:
    //     Stand-in for the control: it only keeps the event sink advised to it.
    public class CryptoLicense
    {
        //
        // Summary:
        //     The event sink advised to this control.
        public _DCryptoLicenseEvents Sink;

        //
        // Summary:
        //     Advises an event sink to this control.
        public void Advise(_DCryptoLicenseEvents sink)
        {
            this.Sink = sink;
        }
    }
}
