using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine;

/// <typeparam name="T">
/// A type that describes the method you are after
/// See http://msdn.microsoft.com/en-us/library/dd465122.aspx for if you need to create a custom delegate.
/// Following are some examples:
///         Simple but limiting : ActionRef < IType > where the method signature is T (IType instance);
///         Less Simple but more flexible : Func < IType, string, int, bool >  where the method signature is bool ( IType instance, string p1, int p2 )
/// </typeparam>
public class MethodCache<T> where T : class
{
	// these are both being set in the ctor, ignore this warning
	// ReSharper disable once CollectionNeverUpdated.Local
	private readonly IDictionary<Type, MethodInfo> methodInfosByType;
	// ReSharper disable once CollectionNeverUpdated.Local
	private readonly IDictionary<Type, T> delegatesByType;
	private readonly string methodName;

	public MethodCache(string methodName)
	{
		this.methodName = methodName;
		methodInfosByType = new Dictionary<Type, MethodInfo> ();
		delegatesByType = new Dictionary<Type, T> ();
	}

	/// <summary>
	/// A null result is cached too, so a missing method is looked up only once per type.
	/// </summary>
	public MethodInfo GetMethodInfo(Type instanceType)
	{
		MethodInfo methodInfo = null;

		if (!methodInfosByType.TryGetValue (instanceType, out methodInfo))
		{
			methodInfo = methodInfosByType[instanceType] = FindMatchingMethod(instanceType);
		}

		return methodInfo;
	}

	public T GetDelegate( Type instanceType )
	{
		T del = null;

		if (!delegatesByType.TryGetValue (instanceType, out del))
		{
			del = delegatesByType[instanceType] =
				CompileDelegateForInstanceOfType(instanceType);
		}
		return del;
	}

	private T CompileDelegateForInstanceOfType(Type instanceType)
	{
		MethodInfo methodInfo = GetMethodInfo(instanceType);
		
		return methodInfo == null ? null : CompileDelegate(instanceType, methodInfo);
	}

	/// <summary>
	/// Builds a delegate that takes the target as object, casts it to instanceType and calls the
	/// method with the remaining parameters; T's signature must match this shape or compilation
	/// fails and null is returned.
	/// </summary>
	private T CompileDelegate(Type instanceType, MethodInfo methodInfo)
	{
		try
		{
            ParameterInfo[] parameterInfos = methodInfo.GetParameters();

			ParameterExpression sourceExpression = Expression.Parameter (typeof (object), "target");

			ParameterExpression[] originalParameters = parameterInfos.Select( p => 
			                                                                 Expression.Parameter (p.ParameterType) ).ToArray();
			
			ParameterExpression[] delegateParameters = new[] { sourceExpression }.Concat( originalParameters ).ToArray();
			
			UnaryExpression instanceExpression =
				Expression.Convert(sourceExpression, instanceType);
			
			MethodCallExpression delegateCallExpression =
				Expression.Call(instanceExpression, methodInfo, originalParameters);

			return Expression.Lambda<T>(delegateCallExpression, delegateParameters).Compile ();
		}
		catch (Exception e)
		{
			Debug.LogException(e);
			return null;
		}
	}

	private MethodInfo FindMatchingMethod(Type instanceType)
	{
		// Only instance methods are searched; an overloaded name makes GetMethod throw
		// AmbiguousMatchException.
		return instanceType.GetMethod (methodName,
		                               BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
	}
}
