/*
 * On Start, hides every pipes entry, then shows one picked by Random.Range, whose integer upper
 * bound is exclusive.
 */
using UnityEngine;

public class RandomSelector : MonoBehaviour {
	public GameObject []pipes;

	// Use this for initialization
	void Start () {
		for(int i = 0; i < pipes.Length; i ++){
			pipes[i].SetActive(false);
		}
		int index = Random.Range(0,pipes.Length);
		pipes[index].SetActive(true);
	}
}
