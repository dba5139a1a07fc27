namespace AxLogicNPLicensing
{
    // Summary:
    //     Provides data for the CreateDeactivationRecord event.
    public class _DCryptoLicenseEvents_CreateDeactivationRecordEvent
    {
        //
        // Summary:
        //     Gets or sets the identifier of the deactivation record.
        public string recordID;
        //
        // Summary:
        //     Gets or sets whether deactivation record creation was successful.
        public LogicNPLicensing.DefaultableBoolean eventResult;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_CreateDeactivationRecordEvent class.
        public _DCryptoLicenseEvents_CreateDeactivationRecordEvent(string recordID, LogicNPLicensing.DefaultableBoolean eventResult)
        {
            this.recordID = recordID;
            this.eventResult = eventResult;
        }
    }

    //
    // Summary:
    //     Provides data for the DeleteDeactivationRecord event.
    public class _DCryptoLicenseEvents_DeleteDeactivationRecordEvent
    {
        //
        // Summary:
        //     Gets or sets the identifier of the deactivation record.
        public string recordID;
        //
        // Summary:
        //     Gets or sets whether the deactivation record was deleted successfully.
        public LogicNPLicensing.DefaultableBoolean eventResult;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_DeleteDeactivationRecordEvent class.
        public _DCryptoLicenseEvents_DeleteDeactivationRecordEvent(string recordID, LogicNPLicensing.DefaultableBoolean eventResult)
        {
            this.recordID = recordID;
            this.eventResult = eventResult;
        }
    }

    //
    // Summary:
    //     Provides data for the FloatingHeartBeat event.
    public class _DCryptoLicenseEvents_FloatingHeartBeatEvent
    {
        //
        // Summary:
        //     Gets the result of the floating heartbeat.
        public LogicNPLicensing.FloatingHeartBeatResult result;
        //
        // Summary:
        //     Gets whether an exception occurred during the heartbeat operation.
        public bool exceptionOccurred;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_FloatingHeartBeatEvent class.
        public _DCryptoLicenseEvents_FloatingHeartBeatEvent(LogicNPLicensing.FloatingHeartBeatResult result, bool exceptionOccurred)
        {
            // The multicaster never reads these fields after raising the event, so for this event
            // they are input only.
            this.result = result;
            this.exceptionOccurred = exceptionOccurred;
        }
    }

    //
    // Summary:
    //     Provides data for the GetLocalMachineCode event.
    public class _DCryptoLicenseEvents_GetLocalMachineCodeEvent
    {
        //
        // Summary:
        //     Gets or sets the machine code generated during this event.
        public object machineCode;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_GetLocalMachineCodeEvent class.
        public _DCryptoLicenseEvents_GetLocalMachineCodeEvent(object machineCode)
        {
            // A handler supplies the machine code by overwriting this field; the multicaster
            // copies it back to the control after the event is raised.
            this.machineCode = machineCode;
        }
    }

    //
    // Summary:
    //     Provides data for the IsDeactivationRecordPresent event.
    public class _DCryptoLicenseEvents_IsDeactivationRecordPresentEvent
    {
        //
        // Summary:
        //     Gets or sets whether the deactivation record is present.
        public LogicNPLicensing.DefaultableBoolean eventResult;
        //
        // Summary:
        //     Gets the identifier of the deactivation record.
        public string recordID;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_IsDeactivationRecordPresentEvent class.
        public _DCryptoLicenseEvents_IsDeactivationRecordPresentEvent(string recordID, LogicNPLicensing.DefaultableBoolean eventResult)
        {
            // The field set here is what a handler sees as the starting answer; its final value is
            // copied back to the control.
            this.recordID = recordID;
            this.eventResult = eventResult;
        }
    }

    //
    // Summary:
    //     Provides data for the IsMachineCodeValid event.
    public class _DCryptoLicenseEvents_IsMachineCodeValidEvent
    {
        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_IsMachineCodeValidEvent
        //     class.
        //
        // Parameter isValid:
        //     Whether the machine code is valid.
        public _DCryptoLicenseEvents_IsMachineCodeValidEvent(LogicNPLicensing.MachineCodeValidationResult isValid)
        {
            // The handler may overwrite isValid; its value after the event is what the control
            // receives.
            this.isValid = isValid;
        }

        //
        // Summary:
        //     Gets or sets whether the machine code is valid.
        public LogicNPLicensing.MachineCodeValidationResult isValid;
    }

    //
    // Summary:
    //     Provides data for the LoadCustomInfo event.
    public class _DCryptoLicenseEvents_LoadCustomInfoEvent
    {
        //
        // Summary:
        //     Gets or sets the data to be loaded.
        public object customInfoData;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_LoadCustomInfoEvent class.
        //
        // Parameter customInfoData:
        //     The data to be loaded.
        public _DCryptoLicenseEvents_LoadCustomInfoEvent(object customInfoData)
        {
            // A handler supplies the loaded data by assigning customInfoData; the value passed
            // here is returned if it does not.
            this.customInfoData = customInfoData;
        }
    }

    //
    // Summary:
    //     Provides data for the LoadEvaluationInfo event.
    public class _DCryptoLicenseEvents_LoadEvaluationInfoEvent
    {
        //
        // Summary:
        //     Gets or sets the data to be loaded.
        public object evalData;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_LoadEvaluationInfoEvent class.
        //
        // Parameter evalData:
        //     The data to be loaded.
        public _DCryptoLicenseEvents_LoadEvaluationInfoEvent(object evalData)
        {
            // A handler supplies the loaded data by assigning evalData; the value passed here is
            // returned if it does not.
            this.evalData = evalData;
        }
    }

    //
    // Summary:
    //     Provides data for the SaveCustomInfo event.
    public class _DCryptoLicenseEvents_SaveCustomInfoEvent
    {
        //
        // Summary:
        //     Gets or sets a Boolean value indicating whether the saving of the data was
        //     successful.
        public bool handled;
        //
        // Summary:
        //     Gets or sets the data to be saved.
        public object customInfoData;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_SaveCustomInfoEvent class.
        //
        // Parameter customInfoData:
        //     The data to be saved.
        // Parameter handled:
        //     A Boolean value indicating whether the saving of the data was successful.
        public _DCryptoLicenseEvents_SaveCustomInfoEvent(object customInfoData, bool handled)
        {
            // Of these two fields only handled is read back after the event, so customInfoData is
            // input only.
            this.customInfoData = customInfoData;
            this.handled = handled;
        }
    }

    //
    // Summary:
    //     Provides data for the SaveEvaluationInfo event.
    public class _DCryptoLicenseEvents_SaveEvaluationInfoEvent
    {
        //
        // Summary:
        //     Gets or sets a Boolean value indicating whether the saving of the data was
        //     successful.
        public bool handled;
        //
        // Summary:
        //     Gets or sets the data to be saved.
        public object evalData;

        //
        // Summary:
        //     Initializes a new instance of the _DCryptoLicenseEvents_SaveEvaluationInfoEvent class.
        //
        // Parameter evalData:
        //     The data to be saved.
        // Parameter handled:
        //     A Boolean value indicating whether the saving of the data was successful.
        public _DCryptoLicenseEvents_SaveEvaluationInfoEvent(object evalData, bool handled)
        {
            // Of these two fields only handled is read back after the event, so evalData is input
            // only.
            this.evalData = evalData;
            this.handled = handled;
        }
    }

    //
    // Summary:
    //     Receives the control's events and raises them on the hosting AxCryptoLicense.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCryptoLicenseEventMulticaster : LogicNPLicensing._DCryptoLicenseEvents
    {
        /// <summary>
        /// COM reaches this class only through the _DCryptoLicenseEvents interface it implements,
        /// since ClassInterfaceType.None exposes no class interface. Every event is raised on
        /// parent, which is also passed as the sender.
        /// </summary>
        private AxCryptoLicense parent;

        public AxCryptoLicenseEventMulticaster(AxCryptoLicense parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// This notification, like RunTimeExceeded and LeaseExpired, carries no data and takes no
        /// reply from the handler.
        /// </summary>
        public virtual void CumulativeRunTimeExceeded()
        {
            parent.RaiseOnCumulativeRunTimeExceeded(parent, new System.EventArgs());
        }

        public virtual void RunTimeExceeded()
        {
            parent.RaiseOnRunTimeExceeded(parent, new System.EventArgs());
        }

        public virtual void GetLocalMachineCode(ref object machineCode)
        {
            // The args start from the value the control passed in, so a handler sees it and may
            // keep or replace it.
            var args = new _DCryptoLicenseEvents_GetLocalMachineCodeEvent(machineCode);
            parent.RaiseOnGetLocalMachineCode(parent, args);
            // This copy into the ref parameter is the only way the handler's machine code reaches
            // the control. If no handler changes the field, the incoming value goes back
            // unchanged.
            machineCode = args.machineCode;
        }

        public virtual void IsMachineCodeValid(ref LogicNPLicensing.MachineCodeValidationResult isValid)
        {
            var args = new _DCryptoLicenseEvents_IsMachineCodeValidEvent(isValid);
            parent.RaiseOnIsMachineCodeValid(parent, args);
            // The handler's validation result reaches the control only through this write-back to
            // the ref parameter.
            isValid = args.isValid;
        }

        public virtual void FloatingHeartBeat(LogicNPLicensing.FloatingHeartBeatResult result, bool exceptionOccurred)
        {
            // Both values are passed by value and nothing is read back, so a change a handler
            // makes to these args never reaches the control.
            parent.RaiseOnFloatingHeartBeat(parent, new _DCryptoLicenseEvents_FloatingHeartBeatEvent(result, exceptionOccurred));
        }

        public virtual void LeaseExpired()
        {
            parent.RaiseOnLeaseExpired(parent, new System.EventArgs());
        }

        public virtual void IsDeactivationRecordPresent(string recordID, ref LogicNPLicensing.DefaultableBoolean eventResult)
        {
            var args = new _DCryptoLicenseEvents_IsDeactivationRecordPresentEvent(recordID, eventResult);
            parent.RaiseOnIsDeactivationRecordPresent(parent, args);
            // Only eventResult goes back to the control; recordID is a by-value parameter, so a
            // handler changing it has no effect outside the args.
            eventResult = args.eventResult;
        }

        public virtual void CreateDeactivationRecord(string recordID, ref LogicNPLicensing.DefaultableBoolean eventResult)
        {
            var args = new _DCryptoLicenseEvents_CreateDeactivationRecordEvent(recordID, eventResult);
            parent.RaiseOnCreateDeactivationRecord(parent, args);
            // As with the presence check, only eventResult is copied back and a changed recordID
            // is not returned.
            eventResult = args.eventResult;
        }

        public virtual void DeleteDeactivationRecord(string recordID, ref LogicNPLicensing.DefaultableBoolean eventResult)
        {
            var args = new _DCryptoLicenseEvents_DeleteDeactivationRecordEvent(recordID, eventResult);
            parent.RaiseOnDeleteDeactivationRecordEvent(parent, args);
            // Only eventResult is returned to the control; the incoming value stands if the
            // handler leaves it alone.
            eventResult = args.eventResult;
        }

        public virtual void SaveEvaluationInfo(object evalData, ref bool handled)
        {
            var args = new _DCryptoLicenseEvents_SaveEvaluationInfoEvent(evalData, handled);
            parent.RaiseOnSaveEvaluationInfo(parent, args);
            // Only handled is written back. evalData is passed by value, so replacing it in the
            // handler does not change what the control holds. If the handler does not touch
            // handled, the value passed in is returned.
            handled = args.handled;
        }

        public virtual void LoadEvaluationInfo(ref object evalData)
        {
            var args = new _DCryptoLicenseEvents_LoadEvaluationInfoEvent(evalData);
            parent.RaiseOnLoadEvaluationInfo(parent, args);
            // The loaded evaluation data reaches the control only through this copy-back; a
            // handler that leaves evalData as is returns what the control passed in.
            evalData = args.evalData;
        }

        public virtual void SaveCustomInfo(object customInfoData, ref bool handled)
        {
            var args = new _DCryptoLicenseEvents_SaveCustomInfoEvent(customInfoData, handled);
            parent.RaiseOnSaveCustomInfo(parent, args);
            // Only handled round-trips; a handler replacing customInfoData does not affect the
            // control's copy.
            handled = args.handled;
        }

        public virtual void LoadCustomInfo(ref object customInfoData)
        {
            var args = new _DCryptoLicenseEvents_LoadCustomInfoEvent(customInfoData);
            parent.RaiseOnLoadCustomInfo(parent, args);
            // The handler supplies the loaded data by overwriting customInfoData, which this line
            // returns through the ref parameter.
            customInfoData = args.customInfoData;
        }
    }

    //
    // Summary:
    //     Represents a method that handles the CreateDeactivationRecord
    //     event.
    public delegate void _DCryptoLicenseEvents_CreateDeactivationRecordEventHandler(object sender, _DCryptoLicenseEvents_CreateDeactivationRecordEvent e);
    //
    // Summary:
    //     Represents a method that handles the DeleteDeactivationRecord
    //     event.
    public delegate void _DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler(object sender, _DCryptoLicenseEvents_DeleteDeactivationRecordEvent e);
    //
    // Summary:
    //     Represents a method that handles the FloatingHeartBeat
    //     event.
    public delegate void _DCryptoLicenseEvents_FloatingHeartBeatEventHandler(object sender, _DCryptoLicenseEvents_FloatingHeartBeatEvent e);
    //
    // Summary:
    //     Represents a method that handles the GetLocalMachineCode
    //     event.
    public delegate void _DCryptoLicenseEvents_GetLocalMachineCodeEventHandler(object sender, _DCryptoLicenseEvents_GetLocalMachineCodeEvent e);
    //
    // Summary:
    //     Represents a method that handles the IsDeactivationRecordPresent
    //     event.
    public delegate void _DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler(object sender, _DCryptoLicenseEvents_IsDeactivationRecordPresentEvent e);
    //
    // Summary:
    //     Represents a method that handles the IsMachineCodeValid
    //     event.
    public delegate void _DCryptoLicenseEvents_IsMachineCodeValidEventHandler(object sender, _DCryptoLicenseEvents_IsMachineCodeValidEvent e);
    //
    // Summary:
    //     Represents a method that handles the LoadCustomInfo
    //     event.
    public delegate void _DCryptoLicenseEvents_LoadCustomInfoEventHandler(object sender, _DCryptoLicenseEvents_LoadCustomInfoEvent e);
    //
    // Summary:
    //     Represents a method that handles the LoadEvaluationInfo
    //     event.
    public delegate void _DCryptoLicenseEvents_LoadEvaluationInfoEventHandler(object sender, _DCryptoLicenseEvents_LoadEvaluationInfoEvent e);
    //
    // Summary:
    //     Represents a method that handles the SaveCustomInfo
    //     event.
    public delegate void _DCryptoLicenseEvents_SaveCustomInfoEventHandler(object sender, _DCryptoLicenseEvents_SaveCustomInfoEvent e);
    //
    // Summary:
    //     Represents a method that handles the SaveEvaluationInfo
    //     event.
    public delegate void _DCryptoLicenseEvents_SaveEvaluationInfoEventHandler(object sender, _DCryptoLicenseEvents_SaveEvaluationInfoEvent e);
}
