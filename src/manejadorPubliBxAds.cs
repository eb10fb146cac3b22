using UnityEngine;

public class manejadorPubliBxAds : MonoBehaviour {
	
	// Use this for initialization
	void  Start ()
	{
	
	}
	
	// Update is called once per frame
	void  Update ()
	{
	
	}
	
	public static void posicionarBannerArriba(){//emnEditor
	}
	
	public static void posicionarBannerAbajo(){//emnEditor
	}

	public static void entroAgameplay(){//emnEditor
	}
	
	public static void salgoDeGameplay(){//emnEditor	
	}
	/// <summary>
	/// Exit, lose, win and loaded calls hide the buttons; only activarBotones shows them again.
	/// </summary>
	public static void llamarOnExitGame(){//emnEditor
		botonesVisibles=false;
	}

	public static void llamarOnMore(){//emnEditor
	}

	public static void llamarOnLose(){//emnEditor
		botonesVisibles=false;
	}

	public static void llamarOnWin(){//emnEditor
		botonesVisibles=false;
	}
	
	public static void llamarOnLoaded(){//emnEditor
		botonesVisibles=false;
	}
	
	public static void activarBotones(){//emnEditor
		botonesVisibles=true;
	}

	[System.NonSerialized]
	public static  bool botonesVisibles  = false;
}
