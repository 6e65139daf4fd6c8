/*
 * Combines an element's own interactable flag with the CanvasGroups above it, and raises
 * interactableChangeEvent only when the combined value changes.
 */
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

		/// <summary>
		/// Reused by GetComponents at each level, so the walk allocates no new lists.
		/// </summary>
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
					// Compares effective values, so toggling the flag while a group blocks
					// interaction raises no event.
					bool wasInteractable = interactable;
					_interactable = value;
					if (wasInteractable != interactable) {
						interactableChangeEvent?.Invoke(this, interactable);
					}
				}
			}
		}

		protected override void OnCanvasGroupChanged() {
			bool wasInteractable = interactable;
			_groupsAllowInteraction = ParentGroupAllowsInteraction();
			if (interactable != wasInteractable) {
				interactableChangeEvent?.Invoke(this, interactable);
			}
		}

		private bool ParentGroupAllowsInteraction() {
			// Walks up to the root. An enabled non-interactable group blocks interaction, while
			// any group with ignoreParentGroups set, even a disabled one, ends the walk and allows
			// it.
			for (Transform node = transform; node != null; node = node.parent) {
				node.GetComponents<CanvasGroup>(_canvasGroupCache);
				for (int i = 0; i < _canvasGroupCache.Count; i++) {
					CanvasGroup group = _canvasGroupCache[i];
					if (group.enabled && !group.interactable) {
						return false;
					}
					if (group.ignoreParentGroups) {
						return true;
					}
				}
			}
			return true;
		}
	}
}
