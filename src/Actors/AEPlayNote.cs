/*
 * Timed enemy event that, when run, has the host's Enemy pass its pitch ID to the game manager's
 * PlayPitch.
 */
using UnityEngine;

namespace Actors{
	namespace ActorEvent{
			public class AEPlayNote : ActorEvent {
				
			/*DATA-MEMBERS*/
			int m_iPitchID = 1;
			
			/*CONSTRUCTOR-FUNCTIONS*/
			public AEPlayNote (float a_ActivationSec, int a_PitchID) : base(a_ActivationSec) {
				m_iPitchID = a_PitchID;
			}
			public override void RunEvent(GameObject a_Host){
				a_Host.GetComponent<Enemy>().PlaySoundEffect(m_iPitchID);
			}
			public override ActorEvent ReturnClone(){
				return new AEPlayNote(m_HostTimeTrigger, m_iPitchID);
			}
	}	
}
}
