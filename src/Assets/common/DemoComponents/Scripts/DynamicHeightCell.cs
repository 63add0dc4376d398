/*
 * Holds one list row: its texts, the row number GameManager sets after copying it, and a
 * height-change event.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Prinovio.Examples{
    public class DynamicHeightCell : MonoBehaviour
    {
		public Text m_rowNumberText;
		public Text id;
		public Text skill_text;
		public int rowNumber;
		public UnityEvent<int, float> onCellHeightChanged = new UnityEvent<int, float> ();
    }
}
