/*
 * Splits text by cutting out spans that run from a start character to an end character and keeping
 * the text between those spans; also counts occurrences of one character.
 */
using UnityEngine;
using System.Text;
using System;
using System.Collections.Generic;

public class StringUtlis
{
	public StringUtlis ()
	{

	}

	public static string[] Split (string str, char start, char end)
	{
		List<string> strList = new List<string> ();
		string remain = str;
		int startIndex = remain.IndexOf (start);
		int endIndex = remain.IndexOf (end);
		if (endIndex < startIndex) {
			for (int i = endIndex + 1; i < str.Length; ++i) {
				if (str[i] == end) {
					endIndex = i;
					break;
				}
			}
		}
		
		// With "a[x]b", '[' and ']', "a" is added and the remainder becomes "b". With "[x]b", the
		// leading span is dropped with nothing added. A null str throws at IndexOf.
		while (startIndex >= 0 && startIndex < endIndex && endIndex < remain.Length) {
			if(startIndex == 0){
				StringBuilder strBu = new StringBuilder (remain, endIndex + 1, remain.Length - endIndex - 1, remain.Length - endIndex - 1);
				remain = strBu.ToString ();
			}
			else{
				StringBuilder nextStrBu1 = new StringBuilder (remain, 0, startIndex, startIndex);
				string nextStr = nextStrBu1.ToString ();
				strList.Add (nextStr);
				StringBuilder nextStrBu2 = new StringBuilder (remain, endIndex + 1, remain.Length - endIndex - 1, remain.Length - endIndex - 1);
				remain = nextStrBu2.ToString ();
			}
			startIndex = remain.IndexOf (start);
			endIndex = remain.IndexOf (end);

			if (endIndex < startIndex) {
				for (int i = endIndex + 1; i < str.Length; ++i) {
					if (str[i] == end) {
						endIndex = i;
						break;
					}
				}
			}
		}
		// An empty remainder is not added, so "a[x]" gives just ["a"]. Text with no start
		// character comes back whole as one element.
		if (!String.IsNullOrEmpty (remain)) {
			strList.Add (remain);
		}
		return strList.ToArray ();
	}
	/// <summary>
	/// Passing null throws a NullReferenceException at str.Length.
	/// </summary>
	public static int Count(string str,char c){
		int count = 0;
		for(int i =0;i<str.Length;i++){
			if(str[i] == c){
				count++;
			}
		}
		return count;
	}
}
