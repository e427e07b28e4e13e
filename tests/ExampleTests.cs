/*
 * xUnit tests run Example.Main with console output captured in a StringWriter, then check the
 * lines the stubs print for the clicks.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ExampleTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts with UNITY_WEB unset and any
	/// stub request failing.
	/// </summary>
	public ExampleTests() => Environment.SetEnvironmentVariable("UNITY_WEB", null);

	static string Run(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString();
	}

	[Fact]
	public void CameraIsHeldAtPortraitAspect() => Assert.Contains("Camera aspect 0.5859375\n", Run());

	[Fact]
	public void MenuButtonsLoadTheirScenes() => Assert.EndsWith("\nLoadLevel List\nLoadLevel Home\nLoadLevel List\nLoadLevel L\nLoadLevel B\nLoadLevel E\nLoadLevel J\nQuit\n",
		Run("ReviewButton", "Back", "Main Camera", "BackL", "LeoButton", "BesButton", "888Button", "JackButton", "Exit"));

	[Fact]
	public void RateButtonOpensTheLinkOnlyWhenTheConfigSays102()
	{
		Assert.DoesNotContain("OpenURL", Run("RateButton"));
		Assert.Null(GameObject.Find("RateApp"));
		// Under this folder the stub reads host/path files, and the expected OpenURL line carries
		// the text of one such file.
		Environment.SetEnvironmentVariable("UNITY_WEB", "../../../../stubs/web");
		Assert.EndsWith("OpenURL " + File.ReadAllText("../../../../stubs/web/config.example/4551.txt") + "\n", Run("RateButton"));
		Assert.NotNull(GameObject.Find("RateApp"));
	}
}
