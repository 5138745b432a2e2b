/*
 * Keeps the visited level numbers in an XML file under the persistent data path. Loading without a
 * file gives an empty record, and saving creates the folder first and overwrites the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

public class PlayerData
{
	public List<int> LevelsVisited = new List<int>();

	static string FilePath
	{
		get { return Path.Combine(Application.persistentDataPath, "PlayerData.xml"); }
	}

	public static PlayerData LoadPlayerData()
	{
		if (!File.Exists(FilePath))
			return new PlayerData();
		using (var stream = File.OpenRead(FilePath))
			return (PlayerData)new XmlSerializer(typeof(PlayerData)).Deserialize(stream);
	}

	public static void SavePlayerData(PlayerData data)
	{
		Directory.CreateDirectory(Application.persistentDataPath);
		using (var stream = File.Create(FilePath))
			new XmlSerializer(typeof(PlayerData)).Serialize(stream, data);
	}
}
