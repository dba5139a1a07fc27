// An application that hosts AxCryptoLicense and answers its events. There is no real control
// here, so after subscribing this program also does the control's part: it calls the sink that
// AxCryptoLicense advised to the stand-in control and prints what came back for each event.
using System;
using System.Collections.Generic;
using AxLogicNPLicensing;
using LogicNPLicensing;

// The first command-line argument, if given, is the machine code that the GetLocalMachineCode
// handler reports. With no argument it stays empty, and the IsMachineCodeValid handler then
// answers Invalid.
var machineCode = args.Length > 0 ? args[0] : "";
// The save and load handlers share this in-memory store under the keys "evaluation" and "custom".
// It lives only as long as this run.
var store = new Dictionary<string, object>();
// Holds the ID of the one deactivation record created last, or null when there is none. A second
// create replaces the first ID rather than adding to it.
string deactivationRecord = null;

var license = new AxCryptoLicense();
license.CumulativeRunTimeExceeded += (sender, e) => Console.WriteLine("CumulativeRunTimeExceeded: handled");
license.RunTimeExceeded += (sender, e) => Console.WriteLine("RunTimeExceeded: handled");
license.LeaseExpired += (sender, e) => Console.WriteLine("LeaseExpired: handled");
license.FloatingHeartBeat += (sender, e) =>
    Console.WriteLine($"FloatingHeartBeat: result {e.result}, exception occurred {e.exceptionOccurred}");
license.GetLocalMachineCode += (sender, e) => e.machineCode = machineCode;
// Only checks whether the machine code is null or empty. It answers Valid for any other value
// without inspecting it.
license.IsMachineCodeValid += (sender, e) =>
    e.isValid = string.IsNullOrEmpty(machineCode) ? MachineCodeValidationResult.Invalid : MachineCodeValidationResult.Valid;
license.CreateDeactivationRecord += (sender, e) =>
{
    // Overwrites any earlier ID and always reports True.
    deactivationRecord = e.recordID;
    e.eventResult = DefaultableBoolean.True;
};
// Answers True only for the stored ID. Before any create the stored ID is null, so a non-null ID
// such as "record-1" gets False.
license.IsDeactivationRecordPresent += (sender, e) =>
    e.eventResult = e.recordID == deactivationRecord ? DefaultableBoolean.True : DefaultableBoolean.False;
license.DeleteDeactivationRecordEvent += (sender, e) =>
{
    // Tracing the run: create "record-1", then delete "record-1", gives True and clears the ID. A
    // second delete would answer False.
    e.eventResult = e.recordID == deactivationRecord ? DefaultableBoolean.True : DefaultableBoolean.False;
    if (e.eventResult == DefaultableBoolean.True)
    {
        // Once cleared, IsDeactivationRecordPresent for the same ID answers False.
        deactivationRecord = null;
    }
};
license.SaveEvaluationInfo += (sender, e) => { store["evaluation"] = e.evalData; e.handled = true; };
// GetValueOrDefault gives null when no save has happened yet, so a load before its save prints an
// empty value.
license.LoadEvaluationInfo += (sender, e) => e.evalData = store.GetValueOrDefault("evaluation");
license.SaveCustomInfo += (sender, e) => { store["custom"] = e.customInfoData; e.handled = true; };
license.LoadCustomInfo += (sender, e) => e.customInfoData = store.GetValueOrDefault("custom");

// From here on this program plays the control.
var control = ((CryptoLicense)license.GetOcx()).Sink;

control.CumulativeRunTimeExceeded();
control.RunTimeExceeded();
control.LeaseExpired();
control.FloatingHeartBeat(FloatingHeartBeatResult.Success, false);

// The handlers answer by writing event fields, and those answers are read back here through the
// ref arguments. Each printout therefore shows the handler's answer, not the starting value.
object code = null;
control.GetLocalMachineCode(ref code);
Console.WriteLine($"GetLocalMachineCode: {code}");

// This starts as Invalid, which is also what the handler answers when no argument was given. In
// that case the printout alone cannot show whether the handler ran.
var isValid = MachineCodeValidationResult.Invalid;
control.IsMachineCodeValid(ref isValid);
Console.WriteLine($"IsMachineCodeValid: {isValid}");

// The value is reset to Default before each call, so every printout shows only that call's answer:
// True, True, True in this order.
var result = DefaultableBoolean.Default;
control.CreateDeactivationRecord("record-1", ref result);
Console.WriteLine($"CreateDeactivationRecord: {result}");
result = DefaultableBoolean.Default;
control.IsDeactivationRecordPresent("record-1", ref result);
Console.WriteLine($"IsDeactivationRecordPresent: {result}");
result = DefaultableBoolean.Default;
control.DeleteDeactivationRecord("record-1", ref result);
Console.WriteLine($"DeleteDeactivationRecord: {result}");

var handled = false;
control.SaveEvaluationInfo("evaluation data", ref handled);
Console.WriteLine($"SaveEvaluationInfo: handled {handled}");
object evalData = null;
control.LoadEvaluationInfo(ref evalData);
Console.WriteLine($"LoadEvaluationInfo: {evalData}");

// The flag is reset so that the True left by the evaluation save cannot pass for the custom save's
// answer.
handled = false;
control.SaveCustomInfo("custom data", ref handled);
Console.WriteLine($"SaveCustomInfo: handled {handled}");
object customInfoData = null;
control.LoadCustomInfo(ref customInfoData);
Console.WriteLine($"LoadCustomInfo: {customInfoData}");
