/*
 * Redirects the console, runs the example's entry point and expects three printed values in order.
 */
using System;
using System.IO;
using HMUI;
using Xunit;

public class InteractableTests {
	[Fact]
	public void ExamplePrintsEachChange() {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		typeof(Interactable).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
		Assert.Equal("False\nTrue\nFalse\n", output.ToString());
	}
}
