using UnityEngine;
using System.Collections;

/// <summary>
/// Drives the skybox blend and ambient light through the scene sequence, based on the stage flags,
/// the tree counter, height and proximity flags.
/// </summary>
public class SkyBoxChanger : MonoBehaviour {

	public Material introNaarHitte;
	public Material hitteNaarIndus;//CS
	public Material indusNaarBosL;
	public Material bosLNaarBosD;
	public Material bosDNaarCombi;//DF
	public Material combiNaarTwee;
	public Material tweeNaarDrie;
	public Material drieNaarVier;

	public bool iveBeenUp;
	public bool iveBeenWayUp;
	public bool iveSwitched;

	public Material currentSkybox;
	public float blend;
	public float hight;
	public static bool backToBlack;
	
	public float amount;

	public virtual void Start () {

		RenderSettings.skybox = introNaarHitte;
		amount = 0.31f;
		currentSkybox = introNaarHitte;
	}//UP
	
	public virtual void Update () {

		// Ambient light is grey, with amount used for all three channels; it starts at 0.31.
		RenderSettings.ambientLight = new Color(amount, amount, amount, 1);//Set the RGBA of ambient lighting

		hight = Raycasting.myHight;
		// The counter check comes first, so height alone never sets iveBeenUp.
		if (CountingTrees.counter != 0 && hight > 20 ){
			iveBeenUp = true;
		}

		// The blend is written to the current skybox before this frame's changes, so they show one
		// frame later.
		currentSkybox.SetFloat("_Blend", blend);

		// Steps of 0.01 per frame take 100 frames to go from 0 to 1.
		if (NewSpinnerB.imReady && blend < 1f && !Spinner2.letsGo2){// naar de hitte
			blend = blend + 0.01f;
		}//IF1

		// Swapping the material keeps the blend value, so the heat-to-industry skybox starts at
		// the previous blend and counts down.
		if (NewSpinnerB2.imReady2 && blend > 0.05f && !Spinner1.letsGo1 ){// back to the heat
			currentSkybox = hitteNaarIndus;
			RenderSettings.skybox = hitteNaarIndus;
			blend = blend - 0.01f;
		}//IF2

		if (NewSpinnerB1.imReady1 && blend < 1f && CountingTrees.counter < 15){// naar de indus
			currentSkybox = indusNaarBosL;
			RenderSettings.skybox = indusNaarBosL;
			blend = blend + 0.01f;
		}//IF2

		// Steps of 0.001 are ten times slower than the others: about 950 frames to go from 1 to
		// 0.05.
		if (CountingTrees.counter > 25 && CountingTrees.counter < 45 && blend > 0.05f && !InstatiateLaatsteNest.heIsNear){// wanneer ik in de indus ben
			currentSkybox = bosLNaarBosD;
			RenderSettings.skybox = bosLNaarBosD;
			blend = blend - 0.001f;
		}//IF2

		// Darkens the ambient light by 0.05 per frame while blending toward the combined sky; from
		// 0.31 it reaches zero or just below in about 7 frames.
		if (blend < 1f &&InstatiateLaatsteNest.heIsNear && !LerpRoute22.nearMe22 ){// wanneer ik in het bos ben
			currentSkybox = bosDNaarCombi;//DF
			RenderSettings.skybox = bosDNaarCombi;//DF
			blend = blend + 0.01f;//DF
			if (amount > 0 ){
				amount = amount - 0.05f;
			}
		}//IF2

		// This only runs while the height is between 20000 and 45000.
		if (LerpRoute64.nearMe64 && blend > 0.05f && (Raycasting.myHight > 20000 && Raycasting.myHight < 45000 )){// near mach 4 //MF
			currentSkybox = combiNaarTwee;//DF
			RenderSettings.skybox = combiNaarTwee;//DF
			blend = blend - 0.01f;
			StartCoroutine(AmbientOnAgain());
		}//IF2

		// SwitchMe is started on every frame this holds, so the delayed increments keep landing
		// after 3.5 s.
		if (blend < 1f &&PlayOnlastButtonInput.playingDis && !backToBlack){
			StartCoroutine(SwitchMe());
			// Once the blend passes 0.99, backToBlack stops this branch and enables the next one.
			if (blend > 0.99f){
				backToBlack = true;
			}
		}//IF

		// backToBlack is static, so it keeps its value across instances and scene loads.
		if (blend > 0 && backToBlack){
			StartCoroutine(BackToBlack());
		}
		// Above height 10000 the ambient light climbs 0.01 per frame until it reaches 1.
		if (Raycasting.myHight > 10000 && amount < 1f){
			amount = amount + 0.01f;
		}
	}//MF

	public virtual IEnumerator BackToBlack (){
		// Each call lowers the blend by a single step after 15 s, down to 0.
		yield return new WaitForSeconds(15f);
		currentSkybox = drieNaarVier;
		RenderSettings.skybox = drieNaarVier;
		blend = Mathf.Clamp01(blend - 0.01f);
	}//MF

	public virtual IEnumerator SwitchMe(){
		yield return new WaitForSeconds(3.5f);
		// Checked again after the wait, because backToBlack may have been set while this call was
		// waiting.
		if (!backToBlack){
			currentSkybox = tweeNaarDrie;
			RenderSettings.skybox = tweeNaarDrie;
			blend = blend + 0.005f;
			
		}//IF
	}//MF

	public virtual IEnumerator AmbientOnAgain(){
		// The amount check happens before the wait, so it can be out of date by the time the step
		// is added.
		if (amount < 1f ){
			yield return new WaitForSeconds(5);
			amount = amount + 0.01f;
		}
	}//MF


}//CLASS
