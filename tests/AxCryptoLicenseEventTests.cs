/*
 * These tests check that calls made on the sink advised to the hosted control reach the handlers
 * subscribed on AxCryptoLicense, and that values the handlers write come back through the ref
 * arguments. xUnit creates a new class instance per test, so each test gets its own
 * AxCryptoLicense and starts with no handlers. Each test subscribes its handlers, then plays the
 * control by calling the sink, then asserts on what the handlers recorded or wrote back. The last
 * test covers the case with no handlers at all.
 */
using System.Collections.Generic;
using AxLogicNPLicensing;
using LogicNPLicensing;
using Xunit;

public class AxCryptoLicenseEventTests
{
    private readonly AxCryptoLicense license = new AxCryptoLicense();

    /// <summary>
    /// The cast holds because GetOcx returns the CryptoLicense that the AxCryptoLicense constructor
    /// created and advised.
    /// </summary>
    private _DCryptoLicenseEvents Control => ((CryptoLicense)this.license.GetOcx()).Sink;

    [Fact]
    public void NotificationsReachTheirHandlersWithTheHostAsSender()
    {
        var raised = new List<string>();
        // Each label records which event fired and whether the sender was the host itself,
        // compared by reference. "cumulative True" therefore confirms both.
        this.license.CumulativeRunTimeExceeded += (s, e) => raised.Add("cumulative " + (s == this.license));
        this.license.RunTimeExceeded += (s, e) => raised.Add("runtime " + (s == this.license));
        this.license.LeaseExpired += (s, e) => raised.Add("lease " + (s == this.license));

        this.Control.CumulativeRunTimeExceeded();
        this.Control.RunTimeExceeded();
        this.Control.LeaseExpired();

        // Sequence equality also checks order, so this confirms each notification reached its
        // handler during its own call, in call order.
        Assert.Equal(new[] { "cumulative True", "runtime True", "lease True" }, raised);
    }

    [Fact]
    public void MachineCodeAndValidationResultGoBackToTheControl()
    {
        this.license.GetLocalMachineCode += (s, e) => e.machineCode = "MY-MACHINE";
        this.license.IsMachineCodeValid += (s, e) => e.isValid = MachineCodeValidationResult.Invalid;

        object machineCode = null;
        // Each ref starts at the opposite of what the handler writes, so a pass shows the
        // handler's value was copied back.
        var isValid = MachineCodeValidationResult.Valid;
        this.Control.GetLocalMachineCode(ref machineCode);
        this.Control.IsMachineCodeValid(ref isValid);

        Assert.Equal("MY-MACHINE", machineCode);
        Assert.Equal(MachineCodeValidationResult.Invalid, isValid);
    }

    [Fact]
    public void FloatingHeartBeatHandsResultAndExceptionToTheHandler()
    {
        // If the handler never runs, seen stays null and reading seen.result throws, which fails
        // the test.
        _DCryptoLicenseEvents_FloatingHeartBeatEvent seen = null;
        this.license.FloatingHeartBeat += (s, e) => seen = e;

        // Failure and true are used instead of the first enum member and false, so a pass cannot
        // come from default values.
        this.Control.FloatingHeartBeat(FloatingHeartBeatResult.Failure, true);

        Assert.Equal(FloatingHeartBeatResult.Failure, seen.result);
        Assert.True(seen.exceptionOccurred);
    }

    [Fact]
    public void DeactivationRecordHandlersSeeTheRecordAndAnswerTheControl()
    {
        var records = new HashSet<string> { "kept" };
        this.license.IsDeactivationRecordPresent += (s, e) =>
            e.eventResult = records.Contains(e.recordID) ? DefaultableBoolean.True : DefaultableBoolean.False;
        this.license.CreateDeactivationRecord += (s, e) =>
            e.eventResult = records.Add(e.recordID) ? DefaultableBoolean.True : DefaultableBoolean.False;
        this.license.DeleteDeactivationRecordEvent += (s, e) =>
            e.eventResult = records.Remove(e.recordID) ? DefaultableBoolean.True : DefaultableBoolean.False;

        // All three start as Default, so every True or False asserted below must have been written
        // by a handler.
        var present = DefaultableBoolean.Default;
        var created = DefaultableBoolean.Default;
        var deleted = DefaultableBoolean.Default;
        // Create runs before the presence check, so "new" is found and the check answers True.
        // "missing" was never added, so Remove returns false and the delete answers False.
        this.Control.CreateDeactivationRecord("new", ref created);
        this.Control.IsDeactivationRecordPresent("new", ref present);
        this.Control.DeleteDeactivationRecord("missing", ref deleted);

        Assert.Equal(DefaultableBoolean.True, created);
        Assert.Equal(DefaultableBoolean.True, present);
        Assert.Equal(DefaultableBoolean.False, deleted);
    }

    [Fact]
    public void EvaluationInfoIsSavedAndLoadedThroughTheHandlers()
    {
        // The save and load handlers share this variable. A load before any save would return
        // null.
        object store = null;
        this.license.SaveEvaluationInfo += (s, e) => { store = e.evalData; e.handled = true; };
        this.license.LoadEvaluationInfo += (s, e) => e.evalData = store;

        // Starting false means the True asserted below can only come from the save handler.
        var handled = false;
        object loaded = null;
        this.Control.SaveEvaluationInfo("eval", ref handled);
        this.Control.LoadEvaluationInfo(ref loaded);

        Assert.True(handled);
        Assert.Equal("eval", loaded);
    }

    [Fact]
    public void CustomInfoIsSavedAndLoadedThroughTheHandlers()
    {
        object store = null;
        this.license.SaveCustomInfo += (s, e) => { store = e.customInfoData; e.handled = true; };
        this.license.LoadCustomInfo += (s, e) => e.customInfoData = store;

        var handled = false;
        object loaded = null;
        this.Control.SaveCustomInfo("custom", ref handled);
        this.Control.LoadCustomInfo(ref loaded);

        Assert.True(handled);
        Assert.Equal("custom", loaded);
    }

    [Fact]
    public void WithNoHandlerNothingThrowsAndEachRefValueComesBackAsItWent()
    {
        // Each ref starts with a distinct non-default value, so any overwrite, including a reset
        // to a default, fails an assertion below.
        object machineCode = "in", evalData = "eval", customInfoData = "custom";
        var isValid = MachineCodeValidationResult.Invalid;
        var present = DefaultableBoolean.True;
        var created = DefaultableBoolean.False;
        var deleted = DefaultableBoolean.True;
        // The two flags start on opposite values, so the handled flag is checked coming back
        // unchanged from both true and false.
        bool savedEval = true, savedCustom = false;

        // With no subscribers every event field is null. AxCryptoLicense raises events with
        // ?.Invoke, so these calls invoke nothing.
        this.Control.CumulativeRunTimeExceeded();
        this.Control.RunTimeExceeded();
        this.Control.LeaseExpired();
        this.Control.FloatingHeartBeat(FloatingHeartBeatResult.Success, false);
        this.Control.GetLocalMachineCode(ref machineCode);
        this.Control.IsMachineCodeValid(ref isValid);
        this.Control.IsDeactivationRecordPresent("id", ref present);
        this.Control.CreateDeactivationRecord("id", ref created);
        this.Control.DeleteDeactivationRecord("id", ref deleted);
        this.Control.SaveEvaluationInfo("data", ref savedEval);
        this.Control.LoadEvaluationInfo(ref evalData);
        this.Control.SaveCustomInfo("data", ref savedCustom);
        this.Control.LoadCustomInfo(ref customInfoData);

        Assert.Equal("in", machineCode);
        Assert.Equal(MachineCodeValidationResult.Invalid, isValid);
        Assert.Equal(DefaultableBoolean.True, present);
        Assert.Equal(DefaultableBoolean.False, created);
        Assert.Equal(DefaultableBoolean.True, deleted);
        Assert.True(savedEval);
        Assert.False(savedCustom);
        Assert.Equal("eval", evalData);
        Assert.Equal("custom", customInfoData);
    }
}
