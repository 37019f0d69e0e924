/*
 * Swaps which of two canvases sits at x = 0 by moving the other aside, playing a sound on each
 * move.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;

[Serializable]
public class movewinnerpanels : MonoBehaviour
{
	public Canvas performancePanel;
	public Canvas onelinerPanel;
	public AudioSource PanelMoveSound;
	
	public virtual void MovePerformancePanel()
	{
		PanelMoveSound.Play();
		performancePanel.transform.position = new Vector3(- 300, 1, 90);
		onelinerPanel.transform.position = new Vector3(0, 1, 90);
	}
	
	public virtual void MovePerformancePanelBack()
	{
		PanelMoveSound.Play();
		// The one-liner canvas goes to x = -200, while the performance canvas is moved to -300.
		onelinerPanel.transform.position = new Vector3(- 200, 1, 90);
		performancePanel.transform.position = new Vector3(0, 1, 90);
	}
}
