using UnityEngine;

namespace Actors{
	namespace ActorEvent{
		/// <summary>
		/// Scripted event that replaces the host Enemy's whole motion state. The host must carry an
		/// Enemy component.
		/// </summary>
		public class AEChangeSpeed : ActorEvent {
			
			/*DATA-MEMBERS*/
			//Maintain Control of Speed variables calculated for a-second and acceleration effects
			private float m_fXSpeed, m_fYSpeed, 
						  m_fXVel, m_fYVel,
						  m_fXAccel, m_fYAccel;
					
			/*CONSTRUCTOR-FUNCTIONS*/
			//Setting the absolution speed upon this Actor, without velocity and acceleration
			public AEChangeSpeed ( float a_ActivationSec, float a_XSpeed, float a_YSpeed ) : base( a_ActivationSec ){
				m_fXSpeed = a_XSpeed;
				m_fYSpeed = a_YSpeed;
				// Zeroed so the host ends up at a constant speed instead of keeping earlier drift
				// or acceleration.
				m_fXVel = 0;
				m_fYVel = 0;
				m_fXAccel = 0;
				m_fYAccel = 0;
			}
			//Setting the absolute speed upon this Actor, with velocity and acceleration
			public AEChangeSpeed (float a_ActivationSec, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel, float a_XAccel, float a_YAccel) : base(a_ActivationSec) {
				m_fXSpeed = a_XSpeed;
				m_fYSpeed = a_YSpeed;
				m_fXVel = a_XVel;
				m_fYVel = a_YVel;
				m_fXAccel = a_XAccel;
				m_fYAccel = a_YAccel;
			}
			/*PUBLIC-FUNCTIONS*/
			public override void RunEvent(GameObject a_Host){
				a_Host.GetComponent<Enemy>().UpdateSpeedVariables(m_fXSpeed, m_fYSpeed, m_fXVel, m_fYVel, m_fXAccel, m_fYAccel);
			}
			public override ActorEvent ReturnClone(){
				// Always uses the full constructor so velocity and acceleration survive cloning.
				return new AEChangeSpeed( m_HostTimeTrigger, m_fXSpeed, m_fYSpeed, m_fXVel, m_fYVel, m_fXAccel, m_fYAccel );
			}
		}
	}
}
