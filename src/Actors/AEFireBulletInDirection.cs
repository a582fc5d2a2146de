/*
 * Timed enemy event that fires one bullet: when run, the host's Enemy spawns it with the stored X
 * and Y speeds.
 */
using UnityEngine;

namespace Actors{
	namespace ActorEvent{
				public class AEFireBulletInDirection : ActorEvent {
				
				/*DATA-MEMBERS*/
				//Bullet Speed
				private float m_BulletXSpeed, m_BulletYSpeed;
				
				/*CONSTRUCTOR-FUNCTIONS*/
				public AEFireBulletInDirection ( float a_ActivationSec, float a_XSpeed, float a_YSpeed ) : base( a_ActivationSec ){
					m_BulletXSpeed = a_XSpeed;
					m_BulletYSpeed = a_YSpeed;
				}
				public AEFireBulletInDirection ( float a_ActivationSec, float a_Speed, float a_DirectInRad, float a_Rotation) : base(a_ActivationSec) {
					// Angle runs from straight up toward +X: 0 rad at speed 10 gives X 0, Y 10.
					m_BulletXSpeed = Mathf.Sin(a_DirectInRad) * a_Speed;
					m_BulletYSpeed = Mathf.Cos(a_DirectInRad) * a_Speed;
				}
				/*PUBLIC-FUNCTIONS*/
				public override void RunEvent(GameObject a_Host){
					a_Host.GetComponent<Enemy>().FireBullet( m_BulletXSpeed, m_BulletYSpeed);
				}
				public override ActorEvent ReturnClone(){
					// Cloning from the stored components keeps angle-built events identical.
					return new AEFireBulletInDirection( m_HostTimeTrigger, m_BulletXSpeed, m_BulletYSpeed); 
				}
				}		
	}
}
