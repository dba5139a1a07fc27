namespace AxLogicNPLicensing
{
    //
    // Summary:
    //     Hosts the licensing control and raises its events as .NET events.
    public class AxCryptoLicense
    {
        private LogicNPLicensing.CryptoLicense ocx;
        private AxCryptoLicenseEventMulticaster eventMulticaster;

        //
        // Summary:
        //     Initializes a new instance of the AxCryptoLicense class: creates the control and
        //     advises it the multicaster that raises the control's events on this instance.
        public AxCryptoLicense()
        {
            this.ocx = new LogicNPLicensing.CryptoLicense();
            this.eventMulticaster = new AxCryptoLicenseEventMulticaster(this);
            this.ocx.Advise(this.eventMulticaster);
        }

        //
        // Summary:
        //     Gets the control that this instance hosts.
        public object GetOcx()
        {
            return this.ocx;
        }

        //
        // Summary:
        //     Occurs when the control raises its CumulativeRunTimeExceeded event.
        public event System.EventHandler CumulativeRunTimeExceeded;

        internal void RaiseOnCumulativeRunTimeExceeded(object sender, System.EventArgs e)
        {
            this.CumulativeRunTimeExceeded?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its RunTimeExceeded event.
        public event System.EventHandler RunTimeExceeded;

        internal void RaiseOnRunTimeExceeded(object sender, System.EventArgs e)
        {
            this.RunTimeExceeded?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its GetLocalMachineCode event.
        public event _DCryptoLicenseEvents_GetLocalMachineCodeEventHandler GetLocalMachineCode;

        internal void RaiseOnGetLocalMachineCode(object sender, _DCryptoLicenseEvents_GetLocalMachineCodeEvent e)
        {
            this.GetLocalMachineCode?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its IsMachineCodeValid event.
        public event _DCryptoLicenseEvents_IsMachineCodeValidEventHandler IsMachineCodeValid;

        internal void RaiseOnIsMachineCodeValid(object sender, _DCryptoLicenseEvents_IsMachineCodeValidEvent e)
        {
            this.IsMachineCodeValid?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its FloatingHeartBeat event.
        public event _DCryptoLicenseEvents_FloatingHeartBeatEventHandler FloatingHeartBeat;

        internal void RaiseOnFloatingHeartBeat(object sender, _DCryptoLicenseEvents_FloatingHeartBeatEvent e)
        {
            this.FloatingHeartBeat?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its LeaseExpired event.
        public event System.EventHandler LeaseExpired;

        internal void RaiseOnLeaseExpired(object sender, System.EventArgs e)
        {
            this.LeaseExpired?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its IsDeactivationRecordPresent event.
        public event _DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler IsDeactivationRecordPresent;

        internal void RaiseOnIsDeactivationRecordPresent(object sender, _DCryptoLicenseEvents_IsDeactivationRecordPresentEvent e)
        {
            this.IsDeactivationRecordPresent?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its CreateDeactivationRecord event.
        public event _DCryptoLicenseEvents_CreateDeactivationRecordEventHandler CreateDeactivationRecord;

        internal void RaiseOnCreateDeactivationRecord(object sender, _DCryptoLicenseEvents_CreateDeactivationRecordEvent e)
        {
            this.CreateDeactivationRecord?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its DeleteDeactivationRecord event.
        public event _DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler DeleteDeactivationRecordEvent;

        internal void RaiseOnDeleteDeactivationRecordEvent(object sender, _DCryptoLicenseEvents_DeleteDeactivationRecordEvent e)
        {
            this.DeleteDeactivationRecordEvent?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its SaveEvaluationInfo event.
        public event _DCryptoLicenseEvents_SaveEvaluationInfoEventHandler SaveEvaluationInfo;

        internal void RaiseOnSaveEvaluationInfo(object sender, _DCryptoLicenseEvents_SaveEvaluationInfoEvent e)
        {
            this.SaveEvaluationInfo?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its LoadEvaluationInfo event.
        public event _DCryptoLicenseEvents_LoadEvaluationInfoEventHandler LoadEvaluationInfo;

        internal void RaiseOnLoadEvaluationInfo(object sender, _DCryptoLicenseEvents_LoadEvaluationInfoEvent e)
        {
            this.LoadEvaluationInfo?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its SaveCustomInfo event.
        public event _DCryptoLicenseEvents_SaveCustomInfoEventHandler SaveCustomInfo;

        internal void RaiseOnSaveCustomInfo(object sender, _DCryptoLicenseEvents_SaveCustomInfoEvent e)
        {
            this.SaveCustomInfo?.Invoke(sender, e);
        }

        //
        // Summary:
        //     Occurs when the control raises its LoadCustomInfo event.
        public event _DCryptoLicenseEvents_LoadCustomInfoEventHandler LoadCustomInfo;

        internal void RaiseOnLoadCustomInfo(object sender, _DCryptoLicenseEvents_LoadCustomInfoEvent e)
        {
            this.LoadCustomInfo?.Invoke(sender, e);
        }
    }
}
