// Stand-in for Unity's Java bridge, playing the Android device and the native ad side
// (com.unity3d.player.z): each Call and CallStatic is recorded in calls as `class.method(arg, arg)`
// and printed. An object field or result answers an object that stands for it, a string field its
// own name, any other field its default; getPackageName answers Application.identifier.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public static readonly List<string> calls = new List<string>();

		readonly string className;

		public AndroidJavaObject(string className, params object[] args)
		{
			this.className = className;
		}

		public override string ToString()
		{
			return className;
		}

		string Record(string methodName, object[] args)
		{
			string call = className + "." + methodName + "(" + string.Join(", ", args) + ")";
			calls.Add(call);
			Console.WriteLine(call);
			return call;
		}

		static T Answer<T>(string name)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
			{
				return (T)(object)new AndroidJavaObject(name);
			}
			return typeof(T) == typeof(string) ? (T)(object)name : default(T);
		}

		public void Call(string methodName, params object[] args)
		{
			Record(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			string call = Record(methodName, args);
			return Answer<T>(methodName == "getPackageName" ? Application.identifier : call);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Record(methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			return Answer<T>(Record(methodName, args));
		}

		public T GetStatic<T>(string fieldName)
		{
			return Answer<T>(fieldName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
