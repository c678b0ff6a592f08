// The README's example: a list box's events, with the stand-in control of stubs/ in place of the
// COM control. On Windows, `var listBox = new DatabaseListBox();` gives the same events.
using System;
using Dial.Ralneren.LuminaireDataTools;
using Dial.Ralneren.LuminaireDataTools.Stubs;

var control = new StandInControl(typeof(_IDatabaseListBoxEvents));
_IDatabaseListBoxEvents_Event listBox = control.Events<_IDatabaseListBoxEvents_Event>();

_IDatabaseListBoxEvents_SelChangeEventHandler first = index => Console.WriteLine($"SelChange, first handler: item {index}");
_IDatabaseListBoxEvents_SelChangeEventHandler second = index => Console.WriteLine($"SelChange, second handler: item {index}");
listBox.InitComplete += count => Console.WriteLine($"InitComplete: {count} items");
listBox.SelChange += first;
listBox.SelChange += second;
listBox.DblClk += item => Console.WriteLine($"DblClk: item {item}");

control.Raise<_IDatabaseListBoxEvents>(events => events.InitComplete(3));
control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(1));
control.Raise<_IDatabaseListBoxEvents>(events => events.DblClk(1));

listBox.SelChange -= first;
Console.WriteLine("Removed the first SelChange handler.");
control.Raise<_IDatabaseListBoxEvents>(events => events.SelChange(2));
control.Raise<_IDatabaseListBoxEvents>(events => events.DblClk(2));
