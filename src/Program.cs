/*
 * Contrasts two ways of comparing objects by an int field: test overloads the relational and
 * equality operators, while test2 implements IComparable explicitly and builds Equals on it. Main
 * prints one test comparison and both == and Equals for two test2 objects holding the same value.
 */
using System;
namespace CompareThem {
	class test {
		private int a;
		internal test(int a) {
			this.a = a;
		}
		public static bool operator <=(test t1, test t2) {
			return t1.a <= t2.a;
		}
		public static bool operator >=(test t1, test t2) {
			return t1.a >= t2.a;
		}
		public static bool operator <(test t1, test t2) {
			return t1.a < t2.a;
		}
		public static bool operator >(test t1, test t2) {
			return t1.a > t2.a;
		}
		/// <summary>
		/// Compares field a; a null operand equals only another null.
		/// </summary>
		public static bool operator ==(test t1, test t2) {
			
			return t1 is null || t2 is null ? ReferenceEquals(t1, t2) : t1.a == t2.a;
		}
		public static bool operator !=(test t1, test t2) {
			return !(t1 == t2);
		}
	}
	class test2 : System.IComparable   {
		private int a;
		public test2(int a) {
			this.a = a;
		}
		public override bool Equals(object obj) { 
			return obj is test2 && ((IComparable)this).CompareTo(obj) ==0;
		}
		public override int GetHashCode() {
			// Values that Equals treats as equal share a hash; integer division maps 3, 4 and 5
			// all to 1.
			return a/3;
		}
		int IComparable.CompareTo(object obj) {
			if(obj is test2) {
				int otherValue = ((test2)obj).a;
				if(otherValue == a) return 0;
				// Reached only when the values differ, so this means the other value is smaller.
				if(otherValue <= a) return 1;
				return -1;
			}
			// Any non-test2 argument, including null, compares as 0; Equals checks the type first.
			return 0;
		}
	}
	class Program {
		static void Main(string[] args) {
			var a = new test(1);
			var b = new test(2);
			Console.WriteLine(a <= b);
			
			var c = new test2(1);
			var d = new test2(1);
			// test2 defines no == operator, so this compares references and prints False for these
			// separate objects, while Equals goes through CompareTo and prints True.
			Console.WriteLine(c == d);
			Console.WriteLine(c.Equals(d));
			Console.ReadLine();
		}
	}
}
