/*
 * Holds game settings and progress as a lazily created singleton backed by PlayerPrefs integers.
 * The first call to Instance loads every value. Each setter stores one field and then writes all
 * ten keys back and flushes them. The Level getter reloads every field before answering.
 */
using UnityEngine;

public class Preferences {
    #region Singleton
    private static Preferences _instance;
    #endregion

    #region Properties
    private int _removeAds;
    private int _level = 1;
    private int _score;
    private int _rateUs;
    private int _levelUnlock = 1;
    private int _heliSelect = 2;
    private int _mapSelect = 1;
    private int _unlockHeli2;
    private int _unlockHeli3;
    private int _playerID = 1;
    #endregion

    #region Constructor
    private Preferences() {
        // Load overwrites the field initializers with stored values, or with the same defaults
        // when a key is missing.
        Load();
    }
    #endregion

    #region Getters / Setters
    public static Preferences Instance {
        get {
            if (_instance == null) {
                _instance = new Preferences();
            }
            return _instance;
        }
    }

    private void Load() {
        _removeAds = PlayerPrefs.GetInt("removeAds", 0);
		_level = PlayerPrefs.GetInt("level",1);
		_score = PlayerPrefs.GetInt("score", 0);
		_rateUs = PlayerPrefs.GetInt("rateUs", 0);
		_levelUnlock = PlayerPrefs.GetInt("levelUnlock", 1);
		_heliSelect = PlayerPrefs.GetInt("heliSelect", 2);
		// The key is spelled "mapselect" in both Load and Save; renaming it in only one place
		// would lose stored map choices.
		_mapSelect = PlayerPrefs.GetInt("mapselect", 1);
		_unlockHeli2 = PlayerPrefs.GetInt("unlockHeli2",0);
		_unlockHeli3 = PlayerPrefs.GetInt("unlockHeli3",0);
		_playerID = PlayerPrefs.GetInt("playerID",1);
    }

	/// <summary>
	/// Saves all fields, not only the one that changed, and the PlayerPrefs.Save call flushes them
	/// at once.
	/// </summary>
	private void Save() {
        PlayerPrefs.SetInt("removeAds", _removeAds);
		PlayerPrefs.SetInt("level", _level);
		PlayerPrefs.SetInt("score", _score);
		PlayerPrefs.SetInt("rateUs", _rateUs);
		PlayerPrefs.SetInt("levelUnlock", _levelUnlock);
		PlayerPrefs.SetInt("heliSelect", _heliSelect);
		PlayerPrefs.SetInt("mapselect", _mapSelect);
		PlayerPrefs.SetInt("unlockHeli2",_unlockHeli2);
		PlayerPrefs.SetInt("unlockHeli3",_unlockHeli3);
		PlayerPrefs.SetInt("playerID",_playerID);
        PlayerPrefs.Save();
        
    }

	public void Reset()
	{
		// DeleteAll clears every PlayerPrefs key, including any stored outside this class. Load
		// then brings back the defaults: level, levelUnlock, mapSelect and playerID become 1,
		// heliSelect becomes 2, and the rest become 0.
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.Save ();
		Load ();
	}

    #endregion

    #region SaveableProps
    public int RemoveAds {
        get { return _removeAds; }
        set {
            _removeAds = value;
            Save();
        }
    }

    public int Level {
        get { 
			// Reloading replaces all in-memory fields with the stored values, so changes made to
			// PlayerPrefs elsewhere show up here.
			Load();
			return _level; 
		}
        set { 
			_level = value;
			Save();
		}
    }
    public int Score {
        get { return _score; }
        set { 
			_score = value;
			Save();
		}
    }

	public int RateUs {
		get { return _rateUs; }
		set { 
			_rateUs = value;
			Save();
		}
	}

	public int LevelUnlock {
		get { return _levelUnlock; }
		set { 
			_levelUnlock = value;
			Save();
		}
	}

	public int HeliSelect {
		get { return _heliSelect; }
		set { 
			_heliSelect = value;
			Save();
		}
	}

	public int MapSelect {
		get { return _mapSelect; }
		set { 
			_mapSelect = value;
			Save();
		}
	}


	public int UnlockHeli2 {
		get { return _unlockHeli2; }
		set { 
			_unlockHeli2 = value;
			Save();
		}
	}

	public int UnlockHeli3 {
		get { return _unlockHeli3; }
		set { 
			_unlockHeli3 = value;
			Save();
		}
	}


	public int PlayerID {
		get { return _playerID; }
		set { 
			_playerID = value;
			Save();
		}
	}
    #endregion
}
