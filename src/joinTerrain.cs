using UnityEngine;

public class joinTerrain : MonoBehaviour {
    public GameObject terrainOld;
    public GameObject terrainNew;
    public GameObject level2End;
    public GameObject level3Start;
    public GameObject level3End;
    public GameObject level4Start;
    public GameObject level4End;
    public GameObject level5Start;
    public GameObject level5End;
    public GameObject level6Start;
    public GameObject level6End;
    public GameObject level7Start;
    public GameObject level7End;
    public GameObject level8Start;
    public GameObject level8End;
    public GameObject level9Start;
    public GameObject level9End;
    public GameObject level10Start;
    public GameObject[] terrainArray;
    public GameObject[] startPoints;
    public GameObject[] endPoints;
    public GameObject[] generateNextTerrain;
    // Use this for initialization
    void Start () {
        // Copies position only. Every field used here must be assigned, otherwise Start throws and
        // later sections stay unmoved.
        terrainNew.transform.position = terrainOld.transform.position;
        // Snaps each start marker onto the previous end. Keep this order so an end marker moving
        // with its section is read after that section moves.
        level3Start.transform.position = level2End.transform.position;
        level4Start.transform.position = level3End.transform.position;
        level5Start.transform.position = level4End.transform.position;
        level6Start.transform.position = level5End.transform.position;
        level7Start.transform.position = level6End.transform.position;
        level8Start.transform.position = level7End.transform.position;
        level9Start.transform.position = level8End.transform.position;
        level10Start.transform.position = level9End.transform.position;

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
