using System;
using UnityEngine;
using UnityEngine.UI;

namespace PELSALIA.AoK
{
    /// <summary>
    /// Shows an attribute: a picture, a description, a value and a tooltip.
    /// </summary>
    public class AttributeWidget : MonoBehaviour
    {
        #region Private variables

        [SerializeField]
        private Sprite[] pictures;
        [SerializeField]
        private Image picImage;
        [SerializeField]
        private Text descriptionText;
        [SerializeField]
        private Text valueText;
        [SerializeField]
        private Text tooltipText;

        #endregion

        #region Public methods

        /// <summary>
        /// Shows the picture named picName, if any, the description and the value.
        /// </summary>
        public void Setup(string picName, string description, string value)
        {
            picImage.sprite = Array.Find(pictures, picture => picture.name == picName);
            descriptionText.text = description;
            valueText.text = value;
        }

        /// <summary>
        /// Shows the text of the tooltip.
        /// </summary>
        public void SetTooltipText(string text)
        {
            tooltipText.text = text;
        }

        #endregion
    }
}
