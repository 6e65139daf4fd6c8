using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace HMUI {

	public class Interactable : UIBehaviour {
		[SerializeField]
		private bool _interactable = true;

		private bool _groupsAllowInteraction = true;

		private readonly List<CanvasGroup> _canvasGroupCache = new List<CanvasGroup>();

		public event Action<Interactable, bool> interactableChangeEvent;

		public bool interactable {
			get {
				if (_groupsAllowInteraction) {
					return _interactable;
				}
				return false;
			}
			set {
				if (_interactable != value) {
					bool num = interactable;
					_interactable = value;
					if (num != interactable) {
						interactableChangeEvent?.Invoke(this, interactable);
					}
				}
			}
		}

		protected override void OnCanvasGroupChanged() {
			bool num = interactable;
			_groupsAllowInteraction = ParentGroupAllowsInteraction();
			if (interactable != num) {
				interactableChangeEvent?.Invoke(this, interactable);
			}
		}

		private bool ParentGroupAllowsInteraction() {
			for (Transform val = transform; val != null; val = val.parent) {
				val.GetComponents<CanvasGroup>(_canvasGroupCache);
				for (int i = 0; i < _canvasGroupCache.Count; i++) {
					CanvasGroup val2 = _canvasGroupCache[i];
					if (val2.enabled && !val2.interactable) {
						return false;
					}
					if (val2.ignoreParentGroups) {
						return true;
					}
				}
			}
			return true;
		}
	}
}
