using UnityEngine;
using Actors.ActorEvent;
using System.Collections.Generic;

public class Enemy : MonoBehaviour {
	//Access the Game Manager for Point Updates
	public GameObject 	gO_GameManager, gO_Bullet;
	//AddPrefab References - MODIFIED for Explosion at Different points thorughout the Path
	public GameObject	pF_ExplosionParticles;	
	//Declading Point Value of this Enemy
	public int 			m_iLifePoints = 1;
	private int			m_iPointValue = 500;
	//Life Span - which is more how-long so it's nonintuitive and un impartive functionality
	public float		m_fMaxLifeSpan = 5.0f;
	private float		m_fCurrentLifeSpan;
	//Initialize Speed Values - This is a Subset of the Bullet - Which honestly coul be inherited
	private float		m_fXSpeed, m_fYSpeed,
						m_fXVel, m_fYVel,
						m_fXAccel, m_fYAccel;
	//Place prefered path acting functionality into a stack that also services as a skip-mover
	private List<ActorEvent> l_EventList = new List<ActorEvent>();
	//Being Instantiated Independently
	private Transform 	p_myTransform;
	
	//Process potential for independence.
	void Awake () {
		p_myTransform = transform;
		m_fCurrentLifeSpan = 0;
		
		l_EventList.Clear();
	}
	
	void Start () {
	}
	
	/// <summary>
	/// Motion always integrates here, unlike Bullet. With zero velocity and acceleration the speed
	/// stays fixed.
	/// </summary>
	void Update () {
		//Movement of enemy upon the space-plane
		m_fXVel += m_fXAccel * Time.deltaTime;
		m_fXSpeed += m_fXVel * Time.deltaTime;
		
		m_fYVel += m_fYAccel * Time.deltaTime;
		m_fYSpeed += m_fYVel * Time.deltaTime;
		
		p_myTransform.Translate( Vector3.right * m_fXSpeed * Time.deltaTime );
		p_myTransform.Translate(Vector3.up * m_fYSpeed * Time.deltaTime);
		
		//Update Life, Destroy if checks into proper ranges
		m_fCurrentLifeSpan += Time.deltaTime;
		// Events are only processed while the enemy is alive, so one timed at or past
		// m_fMaxLifeSpan never runs.
		if( m_fCurrentLifeSpan >= m_fMaxLifeSpan){
			DestroyViaLifeSpan();
		}
		else {
			ProcessMyEvents();
		}
	}
	private void ProcessMyEvents(){
		if ( l_EventList.Count > 0 ){
			//First Get the Most Possible of Events - which is both constant amongst ALL the Actors as well as being 
			//that the list doesn't require latin how many objects the List Contains since it calls the First index always.
			
			//The design application of this happened account that there would be multiple ActorEvents on single abstract time,
			//and left that ActorEvent to run twice without the ProcessMyEvent event being recalled,
			//Multiple Occurances of this wouldn't be desired, so the loop continues until no Actor is called.
			bool bRanSomething = false;
			// Runs the first due event in list order, not the earliest by time. Removing inside
			// foreach works only because of the break right after it. The recursion repeats until
			// nothing is due, so every event due this frame runs.
			foreach(ActorEvent MyEvent in l_EventList){
				if( MyEvent.getActivationMoment() <= m_fCurrentLifeSpan ){
					MyEvent.RunEvent( gameObject );
					l_EventList.Remove( MyEvent );
					bRanSomething = true;
					break;
				}
				
			}
			if( bRanSomething == true){
				ProcessMyEvents();
			}
		}
	}
	//Modifers
	public void UpdateSpeedVariables( float a_XSpeed, float a_YSpeed, float a_XVelocity, float a_YVelocity, float a_XAccel, float a_YAccel){
		m_fXSpeed = a_XSpeed;
		m_fYSpeed = a_YSpeed;
		
		m_fXVel = a_XVelocity;
		m_fYVel = a_YVelocity;
		
		m_fXAccel = a_XAccel;
		m_fYAccel = a_YAccel;
	}
	public void PlaySoundEffect( int a_ID){
		gO_GameManager.GetComponent<GameManager>().PlayPitch( a_ID );
	}
	public void FireBullet( float a_XSpeed, float a_YSpeed){
		GameObject BulletClone;
		BulletClone = Instantiate( gO_Bullet, transform.position, transform.rotation ) as GameObject;
		BulletClone.renderer.material.SetColor("_Color", Color.blue);
		BulletClone.GetComponent<Bullet>().InitializeBullet( false, a_XSpeed, a_YSpeed );
	}
	/// <summary>
	/// Sets the timer rather than adding to it. Jumping forward fires every event up to the new
	/// moment on the next Update. A value at or past the max life span removes the enemy instead.
	/// </summary>
	public void UpdateEnemyTimer ( float a_UpdateAmount ){
		m_fCurrentLifeSpan = a_UpdateAmount;
	}
	//Creates new events from the events passed in the List
	public void AbsorbList(List<ActorEvent> a_List){
		//Check to Make Sure the List Exists
		if(a_List != null){
			foreach(ActorEvent MyEvent in a_List){
				//Fear Not, the clone Virtual function is implimented for ever Actor Event
				l_EventList.Add( MyEvent.ReturnClone() );
			}
		}
	}
	
	public void InjureEnemey(int a_BulletStrength){
		//Already killed this frame and waiting on its deferred destroy: a second hit adds nothing
		if( m_iLifePoints <= 0 ) return;
		m_iLifePoints -= a_BulletStrength;
		if( m_iLifePoints <= 0 ){
			DestroyViaDestruction();
		}
	}
	
	void DestroyViaDestruction(){
		Instantiate (pF_ExplosionParticles, transform.position, transform.rotation);
		// Destroy is deferred to the end of the frame, so the score call below still runs.
		DestroyObject (this.gameObject);
		gO_GameManager.GetComponent<GameManager>().AddToScore(m_iPointValue);
	}
	public int getPointValue (){
		return m_iPointValue;
	}
	void DestroyViaLifeSpan(){
		DestroyObject( this.gameObject );
	}
}
