using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace ET
{
	/// <summary>
	/// A config table: the rows of Config/{row type}.json beside the program, each run through
	/// AfterEndInit once loaded, and found by Id.
	/// </summary>
	public abstract class ConfigCategory<T> where T: ProtoObject, IConfig
	{
		private readonly Dictionary<int, T> dict = new Dictionary<int, T>();

		protected ConfigCategory()
		{
			string path = Path.Combine(AppContext.BaseDirectory, "Config", $"{typeof (T).Name}.json");
			foreach (T config in JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path)))
			{
				config.AfterEndInit();
				this.dict.Add(config.Id, config);
			}
		}

		public T Get(int id)
		{
			if (!this.dict.TryGetValue(id, out T item))
			{
				throw new Exception($"配置找不到，配置表名: {typeof (T).Name}，配置id: {id}");
			}
			return item;
		}
	}

	public class MapConfigCategory: ConfigCategory<MapConfig>
	{
		public static MapConfigCategory Instance { get; set; }
	}

	public class CharacterConfigCategory: ConfigCategory<CharacterConfig>
	{
		public static CharacterConfigCategory Instance { get; set; }
	}
}
