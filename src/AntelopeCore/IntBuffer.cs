/*
 * Holds a growable list of ints, a node type carrying a key, a mark flag and left and right links,
 * and a static lookup that turns a few key numbers into fixed negative values.
 */
using System;

namespace AntelopeCore {
	[System.Reflection.DefaultMember("Item")]
	internal sealed class IntBuffer {
		public int Count() {
			return this.count;
		}

		public int GetAt(int index) {
			return this.items[index];
		}

		public IntBuffer() {
			this.items = new int[16];
		}

		public int Add(int value) {
			// When the array is full, capacity doubles and the used items are copied over, so the
			// 17th Add grows 16 slots to 32.
			if (this.count == this.items.Length) {
				int[] array = new int[this.count * 2];
				Array.Copy(this.items, 0, array, 0, this.count);
				this.items = array;
			}
			this.items[this.count] = value;
			int index;
			// Returns the slot just written, so the first Add gives 0.
			this.count = (index = this.count) + 1;
			return index;
		}

		public int[] ToArray() {
			// Copies only the Count used items, leaving out spare capacity.
			int[] array = new int[this.count];
			Array.Copy(this.items, 0, array, 0, this.count);
			return array;
		}

		private int[] items;

		private int count;
	}

	internal sealed class LinkedNode {
		internal bool IsMarked;

		internal ushort Key;

		internal LinkedNode Left;

		internal LinkedNode Right;
	}

	internal sealed class KeyMapper {
		internal LinkedNode Start;

		internal LinkedNode End;

		internal static int MapKey(int key) {
			switch (key) {
				case 58:
					return -127;
				case 67:
					return -16;
				case 68:
					return -123;
				case 70:
					return -10;
				case 72:
					return -117;
				case 75:
					return -9;
				case 77:
					return -18;
				case 80:
					return -30;
				case 90:
					return -32;
				case 94:
					return -118;
				// Any key not listed maps to -1.
				default:
					return -1;
			}
		}
	}
}
