using System;
using System.Collections.Generic;
using UnityEngine;

namespace Audio
{
    public class AudioMap : ScriptableObject
    {
        [SerializeField]
        private PrefabEntry[] _entries;
        #region Classes

        [Serializable]
        private class PrefabEntry
        {
            public string GroupName;
            public AudioGroup AudioGroup;
        }

        [Serializable]
        public class AudioGroup
        {
            public AudioClip[] ClipList;
        }
        #endregion

        public Dictionary<string, AudioGroup> GetMap()
        {
            var AudioClipDictionary = new Dictionary<string, AudioGroup>();
            // A null _entries array throws here, before any entry is read.
            for (int cnt = 0; cnt < _entries.Length; cnt++)
            {
                var entry = _entries[cnt];

                try
                {
                    // Dictionary.Add throws on a null GroupName or one already added, so the first
                    // entry with a given name wins and later duplicates are skipped.
                    AudioClipDictionary.Add(entry.GroupName, entry.AudioGroup);
                }
                catch (Exception exc)
                {
                    // Passing this as context lets the warning select the asset; the index names
                    // which entry failed.
                    Debug.LogWarning(string.Format("Invalid entry in prefab map at index {0}.\n{1}", cnt, exc), this);
                }
            }

            return AudioClipDictionary;
        }
    }

}
