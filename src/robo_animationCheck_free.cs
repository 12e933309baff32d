/*
 * Spins the object about its vertical axis and draws five columns of clip buttons; a click plays
 * the audio, cross-fades to that clip, then returns to "loop_idle". Start caches the Animation
 * that GoAnim uses.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
[ExecuteInEditMode]
public class robo_animationCheck_free : MonoBehaviour {

private Animation anim ;
private string[] loops = new string[] {"loop_idle", "loop_run_funny", "loop_walk_funny"} ;
private string[] combos = new string[] {"cmb_street_fight"} ;
private string[] kick = new string[] {"kick_jump_right", "kick_lo_right"} ;
private string[] punch = new string[] {"punch_hi_left", "punch_hi_right"} ;
private string[] rest = new string[] {"def_head", "final_head", "jump", "xhit_body", "xhit_head"} ;

public float speed = 10f ;

public void Start() {
	anim   = (Animation)GetComponent(typeof(Animation));
	// Plays the run loop at four times normal rate.
	anim["loop_run_funny"].speed = 4f;
}

public void Update() {
	// Degrees per second, so frame-rate independent.
	transform.Rotate(Vector3.up, speed * Time.deltaTime);
}

public void OnGUI() {
			StartCoroutine(CategoryView("loops", loops, 10));
			StartCoroutine(CategoryView("combos", combos, 170));

			StartCoroutine(CategoryView("kicks", kick, 330));

			StartCoroutine(CategoryView("punches", punch, 490));

			StartCoroutine(CategoryView("the rest", rest, 650));
			}

public IEnumerator CategoryView(string nme, string[] cat, int x) {
				GUI.Box (new Rect (x,10,150,25) ,nme);
				for (int i = 0; i < cat.Length; i++) {
				// Button i sits at y = 75 + 50·i, so the third is at 175.
				if (GUI.Button(new Rect(x, 75 + 50 * i, 150, 50), cat[i]))
					  {
					  	audio.Play();
				StartCoroutine(GoAnim(cat[i]));
						// Rotation slows to 1 while the sound plays, then resets to 10.
						while(audio.isPlaying)
							  {
							  speed = 1;
						yield return null;
						}
				speed = 10f;
				yield break;
				}
				}
				}
public IEnumerator GoAnim(string nme) {
	anim.CrossFade(nme);
	while(anim != null && anim.IsPlaying(nme)) yield return null;
		anim.CrossFade("loop_idle");

}
}
