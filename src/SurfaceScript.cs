/*
 * Picks the surfaceMaterial or surfaceAlphaMaterial resource by the parent marker's material type
 * and sets its alpha from the marker's surface opacity.
 */
using UnityEngine;

public class SurfaceScript : MonoBehaviour {
	void Start () 
	{
		Material mat;
		if(gameObject.transform.parent.GetComponent<MarkerScript>().objectScript.materialType == 0)
		{
		    // Instantiating a copy keeps the alpha change off the loaded resource asset.
		    mat = Instantiate(Resources.Load("surfaceMaterial", typeof(Material))) as Material;
		}
		else
		{
		    mat = Instantiate(Resources.Load("surfaceAlphaMaterial", typeof(Material))) as Material;
		}
		Color c = mat.color;
		c.a = gameObject.transform.parent.GetComponent<MarkerScript>().objectScript.surfaceOpacity;
		mat.color = c;
		gameObject.GetComponent<Renderer>().sharedMaterial = mat;
	}
	
}
