/*
 * Saves and loads one string per file under Application.persistentDataPath using BinaryFormatter.
 * Create writes the string, Read returns it or null when the file is absent, and Exists and Delete
 * build the same path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class FileMgr
{
	/// <summary>
	/// Throws for every type name the formatter asks to bind, so Read accepts only data that needs
	/// no type lookup, such as a single serialized string.
	/// </summary>
	sealed class StringOnlyBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			throw new SerializationException("Unexpected type in save file: " + typeName);
		}
	}

	public static void Delete(string _name)
	{
		if(Exists(_name))
			File.Delete(Application.persistentDataPath+"/"+_name);
	}

	public static void Create(string _name, string _data)
	{
		if(Exists(_name))
			Delete(_name);

		BinaryFormatter bf = new BinaryFormatter();
		FileStream fs = File.Create(Application.persistentDataPath + "/" + _name);
		bf.Serialize(fs, _data);
		fs.Close();
	}

	public static string Read(string _name)
	{
		if(Exists(_name))
		{
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = new StringOnlyBinder();
			FileStream fs = File.Open(Application.persistentDataPath + "/" + _name, FileMode.Open);
			string returnValue = (string)bf.Deserialize(fs);
			fs.Close();

			return returnValue;
		}

		return null;
	}

	public static bool Exists(string _name)
	{
		if(File.Exists(Application.persistentDataPath + "/" + _name))
			return true;
		else
			return false;
	}
}
