/*
 * Checks the program's console output and the comparison behaviour of test and test2 with xUnit
 * facts. The entry-point fact swaps console input and output before running Main, so the printed
 * lines can be compared.
 */
using System;
using System.IO;
using Xunit;
namespace CompareThem {
	public class Tests {
		[Fact]
		public void MainPrintsThreeResults() {
			var output = new StringWriter();
			// Empty input makes any console read by Main hit end of input instead of waiting on a
			// terminal.
			Console.SetIn(new StringReader(""));
			Console.SetOut(output);
			// Runs the assembly entry point by reflection, passing an empty string array as its
			// argument.
			typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			// Removing carriage returns lets the newline-only expected text match where the
			// platform newline is \r\n.
			Assert.Equal("True\nFalse\nTrue\n", output.ToString().Replace("\r", ""));
		}
		[Fact]
		public void TestOperatorsCompareA() {
			test one = new test(1), two = new test(2), same = new test(2);
			Assert.True(one < two && one <= two && !(one > two) && !(one >= two) && one != two && !(one == two));
			Assert.True(two == same && two <= same && two >= same && !(two < same) && !(two > same) && !(two != same));
			Assert.True(two > one && two >= one && !(two < one) && !(two <= one));
			test none = null;
			// Comparing with null must not throw, and a null reference equals null.
			Assert.True(one != null && !(one == null) && !(none == one) && none == null && !(none != null));
		}
		[Fact]
		public void Test2ComparesAndEquals() {
			IComparable one = new test2(1);
			Assert.Equal(-1, one.CompareTo(new test2(2)));
			Assert.Equal(0, one.CompareTo(new test2(1)));
			Assert.Equal(1, one.CompareTo(new test2(0)));
			// An argument that is not test2 compares as 0 instead of throwing.
			Assert.Equal(0, one.CompareTo("other"));
			Assert.True(one.Equals(new test2(1)));
			Assert.False(one.Equals(new test2(2)));
			Assert.False(one.Equals(null) || one.Equals("other"));
			// Equal values must hash equally.
			Assert.Equal(new test2(7).GetHashCode(), new test2(7).GetHashCode());
		}
	}
}
