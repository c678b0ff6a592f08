using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Dial.Ralneren.LuminaireDataTools;
using Xunit;

public class CoClassTests
{
	/// <summary>
	/// new ULDCreator() creates the class that CoClass names and casts the COM object to the
	/// interface's GUID; on Windows a GUID other than the default interface's fails that cast.
	/// </summary>
	[Fact]
	public void EachCoClassInterfaceNamesItsClassAndCarriesTheDefaultInterfaceGuid()
	{
		var pairs = new (Type CoClassInterface, Type DefaultInterface)[]
		{
			(typeof(Database), typeof(IDatabase)),
			(typeof(DatabaseComboBox), typeof(IDatabaseComboBox)),
			(typeof(DatabaseEdit), typeof(IDatabaseEdit)),
			(typeof(DatabaseListBox), typeof(IDatabaseListBox)),
			(typeof(LampPlugInSelector), typeof(ILampPlugInSelector)),
			(typeof(PlugInRegistrator), typeof(IPlugInRegistrator2)),
			(typeof(Query), typeof(IQuery)),
			(typeof(StdQuery), typeof(IStdQuery)),
			(typeof(ULDCreator), typeof(IULDCreator4)),
			(typeof(ULDView), typeof(IULDView2)),
		};
		foreach (var (coClassInterface, defaultInterface) in pairs)
		{
			Type coClass = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
			Assert.True(coClassInterface.IsAssignableFrom(coClass), coClassInterface.Name);
			Assert.True(defaultInterface.IsAssignableFrom(coClass), coClassInterface.Name);
			Assert.Equal(defaultInterface.GUID, coClassInterface.GUID);
		}
	}
}
