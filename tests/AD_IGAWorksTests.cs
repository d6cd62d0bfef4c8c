/*
 * Checks AD_IGAWorks by what it prints. Each test clears the shared static instance, sends it
 * private lifecycle messages through Program.Send, then compares the console lines in order.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AD_IGAWorksTests
{
	private StringWriter output = new StringWriter();

	public AD_IGAWorksTests()
	{
		// xUnit builds a new class object for each test, so clearing the static instance here
		// keeps one test's Awake from treating another test's object as a duplicate.
		AD_IGAWorks.instance = null;
		Console.SetOut(output);
	}

	AD_IGAWorks Create(string name)
	{
		return new AD_IGAWorks { gameObject = new GameObject { name = name } };
	}

	void Printed(params string[] lines)
	{
		// RemoveEmptyEntries drops the empty piece after the last newline, so Printed() with no
		// arguments asserts that nothing was written.
		Assert.Equal(lines, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
	}

	[Fact]
	public void AwakeKeepsOneInstance()
	{
		AD_IGAWorks first = Create("Ads");
		AD_IGAWorks second = Create("Copy");
		Program.Send(first, "Awake");
		Program.Send(second, "Awake");
		Assert.Same(first, AD_IGAWorks.instance);
		Assert.Equal("AD_IGAWorks", first.gameObject.name);
		Assert.Equal("Copy", second.gameObject.name);
		Printed("Destroy Copy");
	}

	[Fact]
	public void StartAndPauses()
	{
		AD_IGAWorks script = Create("Ads");
		Program.Send(script, "Awake");
		Program.Send(script, "OnApplicationPause", true);
		// A pause sent before Start is expected to print nothing, not even the pause log line.
		Printed();
		Program.Send(script, "Start");
		Program.Send(script, "OnApplicationPause", true);
		Program.Send(script, "OnApplicationPause", false);
		Assert.True(script.inited);
		Printed("InitPlugin", "startApplication", "startSession", "firstTimeExperience FirstTimeExperience", "retention FirstTimeExperience_0906",
			"OnApplicationPause > pauseStatus : True", "endSession", "OnApplicationPause > pauseStatus : False", "startSession");
	}

	[Fact]
	public void PublicCalls()
	{
		AD_IGAWorks script = new AD_IGAWorks();
		script.FirstTimeExperience("Shop");
		script.Retention("Map");
		script.Buy("gem_pack");
		script.StartSession();
		script.EndSession();
		Printed("firstTimeExperience Shop", "retention Shop_0906", "retention Map", "buy gem_pack", "startSession", "endSession");
	}
}
