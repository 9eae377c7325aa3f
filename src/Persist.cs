using UnityEngine;

public class Persist : MonoBehaviour
{
	/// <summary>
	/// Keeps this GameObject alive across scene loads.
	/// </summary>
	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
	void Start()
	{	
	}
	
	// Update is called once per frame
	void Update()
	{	
	}
}
