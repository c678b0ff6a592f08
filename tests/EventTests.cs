/*
 * Drives each control's event provider against a StandInControl built for that control's source
 * interface. Each test gets the provider through Events, adds handlers, fires events with Raise
 * and compares a log or counters with what each handler should have seen. SinkCount tells how many
 * sinks the provider has advised, and the assertions expect one per added handler. Raise calls
 * sinks in ascending cookie order, so the log follows the order the handlers were added.
 */
using System;
using System.Collections.Generic;
using Dial.Ralneren.LuminaireDataTools;
using Dial.Ralneren.LuminaireDataTools.Stubs;
using Xunit;

/// <summary>
/// Each test takes the provider that the event interface names, as the runtime does when a
/// handler is added on the COM object, and has the stand-in control fire its events. No test
/// removes a provider's last handler: that releases the COM connection point, which needs COM.
/// </summary>
public class EventTests
{
	[Fact]
	public void ListBoxHandlersGetTheValuesFiredAndARemovedHandlerStops()
	{
		// FindConnectionPoint answers only for this interface's GUID, so it must be the list box's
		// source interface.
		var control = new StandInControl(typeof(_IDatabaseListBoxEvents));
		var listBox = control.Events<_IDatabaseListBoxEvents_Event>();
		var log = new List<string>();
		_IDatabaseListBoxEvents_SelChangeEventHandler first = index => log.Add("first " + index);
		_IDatabaseListBoxEvents_SelChangeEventHandler second = index => log.Add("second " + index);
		listBox.SelChange += first;
		listBox.SelChange += second;
		listBox.DblClk += item => log.Add("dblclk " + item);

		// SelChange reaches both SelChange handlers in the order they were added, and the DblClk
		// handler logs nothing for it, so the log reads first, second, then dblclk.
		control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(4));
		control.Raise<_IDatabaseListBoxEvents>(events => events.DblClk(7));
		Assert.Equal(new[] { "first 4", "second 4", "dblclk 7" }, log);

		log.Clear();
		listBox.SelChange -= first;
		control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(5));
		Assert.Equal(new[] { "second 5" }, log);
		// Two sinks remain, second's and the DblClk one, so removing first unadvised only its own
		// sink.
		Assert.Equal(2, control.SinkCount);

		// Disposing with handlers still added unadvises every sink, then releases the connection
		// point, which needs COM.
		Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)listBox).Dispose());
		// Dispose unadvises every sink before the release throws, so no sink is left even though
		// Dispose failed.
		Assert.Equal(0, control.SinkCount);
	}

	[Fact]
	public void ComboBoxHandlersGetTheValuesFiredAndARemovedHandlerStops()
	{
		var control = new StandInControl(typeof(_IDatabaseComboBoxEvents));
		var comboBox = control.Events<_IDatabaseComboBoxEvents_Event>();
		var log = new List<string>();
		_IDatabaseComboBoxEvents_SelChangeEventHandler first = index => log.Add("first " + index);
		_IDatabaseComboBoxEvents_SelChangeEventHandler second = index => log.Add("second " + index);
		// The combo box provider is driven through its add_ and remove_ methods; the expected log
		// and sink count are the same as in the list box test.
		comboBox.add_SelChange(first);
		comboBox.add_SelChange(second);
		comboBox.add_DblClk(item => log.Add("dblclk " + item));

		control.Raise<_IDatabaseComboBoxEvents>(events => events.SelChange(4));
		control.Raise<_IDatabaseComboBoxEvents>(events => events.DblClk(7));
		Assert.Equal(new[] { "first 4", "second 4", "dblclk 7" }, log);

		log.Clear();
		comboBox.remove_SelChange(first);
		control.Raise<_IDatabaseComboBoxEvents>(events => events.SelChange(5));
		Assert.Equal(new[] { "second 5" }, log);
		Assert.Equal(2, control.SinkCount);
	}

	[Fact]
	public void EditKeyPressedAndInitCompleteEachReachOnlyTheirOwnHandler()
	{
		var control = new StandInControl(typeof(_IDatabaseEditEvents));
		var edit = control.Events<_IDatabaseEditEvents_Event>();
		var log = new List<string>();
		edit.KeyPressed += key => log.Add("key " + key);
		edit.InitComplete += count => log.Add("items " + count);

		// Firing KeyPressed with 13 logs only the key handler; InitComplete with 42 then appends
		// only the item count.
		control.Raise<_IDatabaseEditEvents>(events => events.KeyPressed(13));
		Assert.Equal(new[] { "key 13" }, log);
		control.Raise<_IDatabaseEditEvents>(events => events.InitComplete(42));
		Assert.Equal(new[] { "key 13", "items 42" }, log);
	}

	[Fact]
	public void LampPlugInSelectorEventsEachReachOnlyTheirOwnHandler()
	{
		var control = new StandInControl(typeof(_ILampPlugInSelectorEvents));
		var selector = control.Events<_ILampPlugInSelectorEvents_Event>();
		var log = new List<string>();
		selector.LampsChanged += () => log.Add("changed");
		selector.WindowClosed += () => log.Add("closed");
		selector.LampsSelected += () => log.Add("selected");

		// Each event is checked right after it fires, so a handler that also ran for another event
		// would show up at once.
		control.Raise<_ILampPlugInSelectorEvents>(events => events.LampsChanged());
		Assert.Equal(new[] { "changed" }, log);
		control.Raise<_ILampPlugInSelectorEvents>(events => events.WindowClosed());
		Assert.Equal(new[] { "changed", "closed" }, log);
		control.Raise<_ILampPlugInSelectorEvents>(events => events.LampsSelected());
		Assert.Equal(new[] { "changed", "closed", "selected" }, log);
	}

	[Fact]
	public void ListBoxHandlerAddedTwiceNeedsTwoRemovesAndAnUnknownRemoveChangesNothing()
	{
		var control = new StandInControl(typeof(_IDatabaseListBoxEvents));
		var listBox = control.Events<_IDatabaseListBoxEvents_Event>();
		int twice = 0, never = 0, kept = 0;
		_IDatabaseListBoxEvents_SelChangeEventHandler handler = index => twice++;
		_IDatabaseListBoxEvents_SelChangeEventHandler neverAdded = index => never++;
		// Removing a handler that was never added, before any handler exists and again after some
		// adds, must neither throw nor change SinkCount.
		listBox.SelChange -= neverAdded;

		// KillFocus keeps one sink advised, so removing both SelChange copies never removes the
		// provider's last handler.
		listBox.KillFocus += () => kept++;
		listBox.SelChange += handler;
		listBox.SelChange += handler;
		listBox.SelChange -= neverAdded;
		// Three sinks: the KillFocus one plus one for each add of the same handler.
		Assert.Equal(3, control.SinkCount);
		control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(1));
		// One SelChange reaches both copies, so twice goes from 0 to 2.
		Assert.Equal(2, twice);

		listBox.SelChange -= handler;
		control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(1));
		// One remove drops a single copy, so the next SelChange takes twice only from 2 to 3.
		Assert.Equal(3, twice);
		listBox.SelChange -= handler;
		control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(1));
		// After the second remove no SelChange sink remains, so twice stays at 3.
		Assert.Equal(3, twice);
		control.Raise<_IDatabaseListBoxEvents>(events => events.KillFocus());
		Assert.Equal(1, kept);
		// Only the KillFocus sink is left, and neverAdded never ran.
		Assert.Equal(1, control.SinkCount);
		Assert.Equal(0, never);
	}

	[Fact]
	public void ComboBoxHandlerAddedTwiceNeedsTwoRemovesAndAnUnknownRemoveChangesNothing()
	{
		var control = new StandInControl(typeof(_IDatabaseComboBoxEvents));
		var comboBox = control.Events<_IDatabaseComboBoxEvents_Event>();
		int twice = 0, never = 0, kept = 0;
		_IDatabaseComboBoxEvents_SelChangeEventHandler handler = index => twice++;
		_IDatabaseComboBoxEvents_SelChangeEventHandler neverAdded = index => never++;
		// The trace is the same as in the list box test, through the combo box's add_ and remove_
		// methods.
		comboBox.remove_SelChange(neverAdded);

		comboBox.add_KillFocus(() => kept++);
		comboBox.add_SelChange(handler);
		comboBox.add_SelChange(handler);
		comboBox.remove_SelChange(neverAdded);
		Assert.Equal(3, control.SinkCount);
		control.Raise<_IDatabaseComboBoxEvents>(events => events.SelChange(1));
		Assert.Equal(2, twice);

		comboBox.remove_SelChange(handler);
		control.Raise<_IDatabaseComboBoxEvents>(events => events.SelChange(1));
		Assert.Equal(3, twice);
		comboBox.remove_SelChange(handler);
		control.Raise<_IDatabaseComboBoxEvents>(events => events.SelChange(1));
		Assert.Equal(3, twice);
		control.Raise<_IDatabaseComboBoxEvents>(events => events.KillFocus());
		Assert.Equal(1, kept);
		Assert.Equal(1, control.SinkCount);
		Assert.Equal(0, never);
	}
}
