/*
 * Builds a row of six card backgrounds at startup, each with a cover child, and then lets callers
 * slide covers away, put them back, and place revealed animal cards on top. Awake instantiates the
 * backgrounds 1.05 units apart starting at m_fristCardPostion and names them "animalsCardBG"+i,
 * each with a child "animalsCardCover"+i. The cover methods find covers again by that same path,
 * so Awake must run first and those names must not change. setAnimalsSpritePostion fills the
 * sprite coordinates that createOneAnimalsCard later reads by animal index.
 */
using System;
using UnityEngine;

[Serializable]
public class Twelve_Animals_Create_Animals_Card : MonoBehaviour{
	public Transform m_animalsCardYellowBg;
	public Transform m_animalsCardRedBg;
	public Transform m_fristCardPostion;
	public Transform m_animalsCardCover;
	public Transform m_openCoverAnimation;
	public Transform m_animalsCard;
	/// <summary>
	/// Y of the last cover placed in Awake; every cover is placed at the same height, so the
	/// restore methods reset covers to this value.
	/// </summary>
	private float m_animalsCardCoverPostiony = 0.0f;
	/// <summary>
	/// Sprite-sheet coordinates for twelve animals, indexed 0 to 11, which createOneAnimalsCard
	/// copies into the tile's SpriteX and SpriteY.
	/// </summary>
	private Vector3[] m_annimalsCardArray;
	public Twelve_Animals_Create_Animals_Card()
	{
		m_annimalsCardArray = new Vector3[12];
	}
	public virtual void Awake(){
		int i;
		
		// Example: i = 2 puts the background at first x + 2.10 and its cover at first x + 2.19,
		// first y + 0.08.
		for(i=0;i < 6;i++){
			/* set card */
			Transform j;
			 j = null;
			// Only the sixth slot (i == 5) uses the red background.
			if(i==5)
				j =(Transform)Instantiate(m_animalsCardRedBg);
			else
				j =(Transform)Instantiate(m_animalsCardYellowBg);
			
			Transform k;
			/* set Postion*/
			
			float cardX = m_fristCardPostion.transform.position.x + 1.05f * i;
			Vector3 cardPosition = j.position;
			cardPosition.x = cardX;
			j.position = cardPosition;
			float cardY = m_fristCardPostion.transform.position.y;
			cardPosition = j.position;
			cardPosition.y = cardY;
			j.position = cardPosition;
			j.name = "animalsCardBG" + i;
			j.parent = this.transform;
			
			k = (Transform)Instantiate(m_animalsCardCover);
			
			float coverX = m_fristCardPostion.transform.position.x + 0.09f + 1.05f * i;
			Vector3 coverPosition = k.position;
			coverPosition.x = coverX;
			k.position = coverPosition;
			float coverY = m_fristCardPostion.transform.position.y + 0.08f;
			coverPosition = k.position;
			coverPosition.y = coverY;
			k.position = coverPosition;
			k.name = "animalsCardCover" + i;
			// Parenting the cover to its background makes the path
			// "animalsCardBG{i}/animalsCardCover{i}" resolve from this transform.
			k.parent = j;
			m_animalsCardCoverPostiony = k.position.y;
		  }
		}
	/// <summary>
	/// Moves the cover 10 units below its current y, so two calls move it 20 down; num must be 0 to
	/// 5, or Find returns null and reading its position throws.
	/// </summary>
	public virtual void setMoveCardCover(int num){
		string animalsCardCoverPath = "animalsCardBG" + num + "/" + "animalsCardCover" + num;
		Transform animalsCardCover = this.transform.Find(animalsCardCoverPath);
		float animalsCardCoverPostiony = (animalsCardCover.position.y - 10);
		Vector3 position = animalsCardCover.position;
		position.y = animalsCardCoverPostiony;
		animalsCardCover.position = position;
	}
	/// <summary>
	/// Puts one cover back at the stored height, undoing setMoveCardCover for that slot.
	/// </summary>
	public virtual void setRecoverCardCover(int num){
		string animalsCardCoverPath = "animalsCardBG" + num + "/" + "animalsCardCover" + num;
		Transform animalsCardCover = this.transform.Find(animalsCardCoverPath);
		float animalsCardCoverPostiony1 = m_animalsCardCoverPostiony;
		Vector3 position = animalsCardCover.position;
		position.y = animalsCardCoverPostiony1;
		animalsCardCover.position = position;
	}
	public virtual void setRecoverAllCardCover(){
		int i;
		 i = 0;
		for(;i < 6;i++){
			string animalsCardCoverPath64 = "animalsCardBG" + i + "/" + "animalsCardCover" + i;
			Transform animalsCardCover64 = this.transform.Find(animalsCardCoverPath64);
			float animalsCardCoverPostiony64 = m_animalsCardCoverPostiony;
			Vector3 position64 = animalsCardCover64.position;
			position64.y = animalsCardCoverPostiony64;
			animalsCardCover64.position = position64;
		}
	}
	
	/// <summary>
	/// Searches the whole scene for any card already at this slot and removes it at once, so a
	/// later Find by the same name returns only the new card; the new card's sprite comes from
	/// m_annimalsCardArray[animalsNum], and it sits at the slot's cover position.
	/// </summary>
	public virtual void createOneAnimalsCard(int animalsNum,int animalsCardPostion){
		string path = "animalsCard" + animalsCardPostion;
		GameObject gameObj ;
		 gameObj = GameObject.Find(path);
		if(gameObj != null)
			DestroyImmediate(gameObj);
		
		Transform card = (Transform)Instantiate(m_openCoverAnimation);
		Transform tile = card.Find("card");
		The_2D_Tile_Sprite_MeshUV twelveAnimalsTile = (The_2D_Tile_Sprite_MeshUV)tile.GetComponent("The_2D_Tile_Sprite_MeshUV");
		twelveAnimalsTile.SpriteX = m_annimalsCardArray[animalsNum].x;
		twelveAnimalsTile.SpriteY = m_annimalsCardArray[animalsNum].y;
		twelveAnimalsTile.set_mesh_uv();
		
		card.name = "animalsCard" + animalsCardPostion;
		card.parent = this.transform;
		
		float cardX = m_fristCardPostion.transform.position.x + 0.09f + 1.05f * animalsCardPostion;
		Vector3 cardPosition = card.transform.position;
		cardPosition.x = cardX;
		card.transform.position = cardPosition;
		float j;
		 j = m_fristCardPostion.transform.position.y + 0.08f;
		cardPosition = card.transform.position;
		cardPosition.y = j;
		card.transform.position = cardPosition;
	}
	/// <summary>
	/// num must be 0 to 11 to fit the array.
	/// </summary>
	public virtual void setAnimalsSpritePostion(int num,Vector3 pos){
		m_annimalsCardArray[num] = pos;
	}
	
	public virtual void moveAllAnimalsCard(){
		
	}
	public virtual void playOpenCoverAnimation(Transform animationCard){
		// The passed transform must have a "TwelveAnimalsCardCover" child with an animation clip
		// "12" and a "point" child with a ParticleSystem.
		animationCard.Find("TwelveAnimalsCardCover").animation.Play("12");
		((ParticleSystem)animationCard.Find("point").GetComponent(typeof(ParticleSystem))).Play();
	}
}
