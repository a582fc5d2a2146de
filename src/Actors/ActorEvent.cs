using UnityEngine;

namespace Actors{
	namespace ActorEvent{
		/// <summary>
		/// Base for timed enemy events. A subclass that doesn't override ReturnClone is cloned as
		/// this plain type, and its action is lost.
		/// </summary>
		public class ActorEvent {
			
			/*DATA-MEMBERS*/
			//The amount of time that triggers the ActorEvent to become entered
			protected float m_HostTimeTrigger;
			
			/*CONSTRUCTOR-FUNCTIONS*/
			public ActorEvent(float a_ActivationSec) {
				m_HostTimeTrigger = a_ActivationSec;
			}
			/*PUBLIC-FUNCTIONS*/
			public float getActivationMoment(){
				return m_HostTimeTrigger;
			}
			public virtual void RunEvent(GameObject a_Host){
				// While mechanisms of events will be different for different children of ActEvent,
				//it is important to establish this as a virtual function
				return;
			}
			public virtual ActorEvent ReturnClone(){
				//This function will be used to provide a THIS-CLONE OF SELF for when the AE list
				//List is objected so the enemy AE doesn't point to that list in the prefab file
				return new ActorEvent(m_HostTimeTrigger);
			}
		}
	}
}
