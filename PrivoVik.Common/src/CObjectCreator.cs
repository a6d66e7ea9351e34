/*
 * Creates objects from a class-name string. Type lookup tries Type.GetType, then a per-instance
 * name-to-type cache, then walks shorter and shorter namespace prefixes looking for an "Assembly"
 * entry in CConfig's core config. The first prefix with a DllFile entry names an assembly, which
 * is loaded from CConfig's DllPath. Loaded assemblies are cached by lowercased file name and
 * resolved types by full class name, so a DLL is loaded once per instance. Activator then builds
 * the instance.
 */
using System;
using System.Reflection;
using System.Collections;

namespace PrivoVik.Common
{
	/// <summary>
	/// 基础对象性生成
	/// </summary>
	public class CObjectCreator
	{
		/// <summary>
		/// 程序集缓存
		/// </summary>
		private Hashtable m_htAssembleyCache;
		/// <summary>
		/// 类型缓存(加快根据类名获取类型)
		/// </summary>
		private Hashtable m_htTypeCache;
		/// <summary>
		/// 程序集缓存
		/// </summary>
		private Hashtable htAssembleyCache{
			get
			{
				// Created on first use; each CObjectCreator has its own caches, so separate
				// instances do not share loaded types.
				if(m_htAssembleyCache == null){
					m_htAssembleyCache = new Hashtable();
				}
				return m_htAssembleyCache;
			}
		}
		/// <summary>
		/// 类型缓存(加快根据类名获取类型)
		/// </summary>
		private Hashtable htTypeCache{
			get
			{
				if(m_htTypeCache == null){
					m_htTypeCache = new Hashtable();
				}
				return m_htTypeCache;
			}
		}
		/// <summary>
		/// 根据类名获取对象
		/// </summary>
		/// <param name="className">需要生成的类的类名</param>
		/// <returns></returns>
		public object CreateObject(string className)
		{
			return CreateObject(className, null);
		}
		/// <summary>
		/// 根据类名获取对象
		/// </summary>
		/// <param name="className">需要生成的类的类名</param>
		/// <param name="args">初始化array对象的参数</param>
		/// <returns></returns>
		public object CreateObject(string className, object[] args)
		{
			// A null or empty name yields null rather than an exception.
			if(className == null || className == ""){
				return null;
			}
			Type oType = GetType(className);
			if(oType == null){
				return null;
			}
			// With args null Activator uses the parameterless constructor; it throws if no
			// constructor matches the arguments.
			return Activator.CreateInstance(oType, args);
		}

		/// <summary>
		/// 根据类名获取对象type
		/// 如果没有到缓存中找到，根据类名获取程序集名称从缓存中获取
		/// 将加上一级级获取对象，找到此级对象
		/// </summary>
		/// <param name="className">需要生成的类的类名</param>
		/// <returns></returns>
		private Type GetType(string className)
		{
			if(className == null || className == ""){
				return null;
			}
			// Without an assembly qualifier this finds only types in the calling assembly or the
			// core library, so DLL types fall to the prefix search.
			Type oType = Type.GetType(className);
			// A cached entry is returned even when Type.GetType just found a type.
			if(htTypeCache.Contains(className)){
				return htTypeCache[className] as Type;
			}

			if(oType == null){
				///缓存中没有找到, 且没有在当前程序集中找到,根据前缀获取程序集
				int iDot = className.LastIndexOf('.');
				// Example: "A.B.C.Widget" gives "A.B.C", then "A.B", then "A"; the first prefix
				// with a DllFile entry decides, and a name without a dot skips the loop.
				string classNameTemp = iDot > 0 ? className.Substring(0, iDot) : "";
				while(classNameTemp.Length > 0)
				{
					//如果找到了程序集的设置
					if(CConfig.CurrentConfig.CoreConfig["Assembly", classNameTemp, "DllFile"] != null)
					{
						String assName = CConfig.CurrentConfig.CoreConfig["Assembly", classNameTemp, "DllFile"];
						String assNameLower = assName.ToLower();
						//如果在缓存中已有程序集,那么不能重复载入. 
						Assembly myAssemble;
						// Lowercasing the key makes file names differing only in case share one
						// loaded assembly.
						if(htAssembleyCache.Contains(assNameLower))
						{
							myAssemble = htAssembleyCache[assNameLower] as Assembly;
						}
						else
						{
							myAssemble = Assembly.LoadFrom(CConfig.CurrentConfig.DllPath + assName);
							htAssembleyCache[assNameLower] = myAssemble;
						}
						// If the assembly lacks the class, GetType gives null, which is cached
						// too, so later lookups return null from the cache.
						oType = myAssemble.GetType(className);
						this.htTypeCache[className] = oType;
						return oType;
					}
					else
					{
						///缩减一级，接着找
						int iLen = classNameTemp.LastIndexOf('.');
						classNameTemp = iLen > 0 ? classNameTemp.Substring(0, iLen) : "";
					}
				}
			}
			// Returns what Type.GetType found, or null when no prefix has a config entry; that
			// null is not cached.
			return oType;
		}
	}
}
