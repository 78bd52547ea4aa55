/*
 * Copies managed lists of double, float or int into the matching native array wrappers, reserving
 * capacity for the list's count first and then appending each element in list order.
 */
namespace Garsato {
using System;
using System.Collections.Generic;

public class utils {

	#region makeArray for lists

	public static DoubleArray makeArray(List<double> list) {
			DoubleArray res = new DoubleArray();
			res.reserve(list.Count);
			foreach (double element in list) {
				res.add(element); 
			}
			return res;
	}

	public static FloatArray makeArray(List<float> list) {
			FloatArray res = new FloatArray();
			res.reserve(list.Count);
			foreach (float element in list) {
				res.add(element); 
			}
			return res;
	}

	public static IntArray makeArray(List<int> list) {
			IntArray res = new IntArray();
			res.reserve(list.Count);
			foreach (int element in list) {
				res.add(element); 
			}
			return res;
	}
	#endregion

}

}
