using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit.Sdk;

[assembly: GameStatics]

// Each test starts the game as a new program would: the game's static fields get back the values they had
// before the first start of this test run (a game started earlier in the same process leaves them changed).
[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
public class GameStaticsAttribute : BeforeAfterTestAttribute
{
	/// <summary>
	/// Filled on the first call, and only read after that.
	/// </summary>
	static List<(FieldInfo field, object value)> valuesAtFirstStart;

	public override void Before(MethodInfo methodUnderTest) { RestoreAsAtFirstStart(); }

	public static void RestoreAsAtFirstStart()
	{
		// The first call only records the values. The statics are at their first-start values only
		// if no game ran before it.
		if (valuesAtFirstStart == null) {
			valuesAtFirstStart = new List<(FieldInfo, object)>();
			foreach (Type type in typeof(Main_Script_LandeVel).Assembly.GetTypes()) {
				// Static fields of open generic types cannot be read.
				if (type.IsGenericTypeDefinition) continue;
				foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					// Constants and readonly statics cannot be written back with SetValue.
					if (field.IsLiteral || field.IsInitOnly) continue;
					object value = field.GetValue(null);
					// Arrays are cloned here and again on restore, so a game writing into an array
					// never alters the stored copy. The clone is shallow: the slots are restored,
					// not the objects they point to.
					valuesAtFirstStart.Add((field, value is Array array ? array.Clone() : value));
				}
			}
			return;
		}
		foreach ((FieldInfo field, object value) in valuesAtFirstStart) {
			field.SetValue(null, value is Array array ? array.Clone() : value);
		}
	}
}
