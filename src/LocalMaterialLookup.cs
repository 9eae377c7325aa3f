using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Used as a component to setup a material lookup table. Using sharedMaterial will lookup the actual material for the object.
/// Using material will get the a new material for the current gameObject with the object associated with it. Your going to want to GetLocalMaterialBySharedName()
/// to prevent instantiating and possibly instantiating multiple copies of a material on different objects. Keep in mind
/// after you call Renderer.material the first time, it acts as an override for Renderer.sharedMaterial
/// </summary>
public class LocalMaterialLookup : MonoBehaviour {

	private readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();

	public void ClearMaterials()
	{
		materials.Clear();
	}

	//Handy if you dont know what you want to get unti runtime
	public Material GetLocalMaterialBySharedName(string name)
	{
		return GetLocalMaterialBySharedMaterialProperty(mat => mat.name, name);
	}

	public Material GetLocalMaterialBySharedShaderName(string name)
	{
		return GetLocalMaterialBySharedMaterialProperty(mat => mat.shader.name, name);
	}
		
	/// <summary>
	/// Finds the first shared material whose plucked name matches, makes a per-object instance of
	/// it, then assigns that same instance to every other matching renderer slot so only one copy
	/// exists.
	/// </summary>
	private Material GetLocalMaterialBySharedMaterialProperty(Func<Material, string> pluck, string materialNameToGet)
	{
		Material material;

		// The cache is keyed by the requested name only, so shader-name and material-name lookups
		// for the same string share an entry.
		if( materials.TryGetValue(materialNameToGet, out material ))
		{
			return material;
		}
		foreach( Transform child in GetComponentsInChildren<Transform>(true) )
		{
			if( child.gameObject == null )
				continue;
				
			Renderer rend = child.GetComponent<Renderer>();
			if( rend == null ) continue;
				
			Material[] mats = rend.sharedMaterials;

			// Names already suffixed by an earlier call are still matched, so repeated calls after
			// ClearMaterials find renamed instances.
			string suffix = " (Local [" + child.gameObject.GetInstanceID() + "])";

			for( int i=0; i<mats.Length; i++ )
				{
				string assetName = pluck.Invoke( mats[i] );
				if( assetName != materialNameToGet && assetName != materialNameToGet + suffix )
					{
						continue;
					}

				if( material == null ) // first identification; make local instance of this material
					{
					// rend.material copies slot 0 alone; a later slot is copied by hand (unless it
					// already holds this object's renamed copy) and put back through sharedMaterials,
					// so the renderer's other slots stay shared.
					if( i == 0 )
						material = rend.material;
					else if( mats[i].name.EndsWith( suffix ) )
						material = mats[i];
					else
						{
						material = new Material( mats[i] ) { name = mats[i].name + " (Instance)" };
						Material[] rendMats = rend.sharedMaterials;
						rendMats[i] = material;
						rend.sharedMaterials = rendMats;
						}
					materials[materialNameToGet] = material;
					material.name = material.name.Replace(" (Instance)", suffix );
					}
				else
					{
					if( i == 0 )
						rend.material = material;
					else
						{
						// rend.sharedMaterials returns a copy without instantiating any slot, so the
						// modified array has to be assigned back for the change to apply.
						Material[] rendMats = rend.sharedMaterials;
						rendMats[i] = material;
						rend.sharedMaterials = rendMats;
						}
					}
				}
			}
		return material;
	}


	public void OnDestroy()
	{
		materials.Clear();
	}
}
