using UnityEngine;
using UnityEngine.UI;

namespace PELSALIA.AoK
{
    /// <summary>
    /// Represents a reward progress component that can be pooled. Handles updating progress
    /// representation based on the state of the component.
    /// </summary>
    public class RewardProgressComponent : AGameObjectPoolable
    {
        #region Private variables

        [SerializeField]
        private Sprite completedSprite;
        [SerializeField]
        private Sprite lockedSprite;
        [SerializeField]
        private Image progressImage;

        [SerializeField]
        private AttributeWidget attributeWidget;

        /// <summary>
        /// Used to determine the type of update on the progress image of the component.
        /// </summary>
        private RewardProgressType ProgressType;

        #endregion

        #region Public methods

        /// <summary>
        /// Setup the data needed to the component
        /// </summary>
        /// <param name="rewardData">Reward data to be displayed</param>
        /// <param name="progressType">Type of progress to be displayed</param>
        public void Setup(IRewardVO rewardData, RewardProgressType progressType)
        {
            // DisplayProgress reads this field rather than a parameter, so it must be stored
            // before the call below.
            ProgressType = progressType;

            attributeWidget.Setup(rewardData.PicName, rewardData.Description, null);
            attributeWidget.SetTooltipText(rewardData.TooltipText);

            // This runs on every Setup, so the marker of a reused instance always follows the new
            // progress type.
            DisplayProgress();
        }

        /// <summary>
        /// Set if the component should be active or not
        /// </summary>
        public void SetActive(bool isActive)
        {
            // This toggles the whole element, including its marker.
            gameObject.SetActive(isActive);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Updates the progress image based on the current state of the component.
        /// </summary>
        private void DisplayProgress()
        {
            switch (ProgressType)
            {
                case RewardProgressType.Completed:
                    progressImage.sprite = completedSprite;
                    progressImage.gameObject.SetActive(true);
                    break;
                case RewardProgressType.Locked:
                    progressImage.sprite = lockedSprite;
                    progressImage.gameObject.SetActive(true);
                    break;
                default:
                    // Any other progress type hides the marker. Without this, a reused pooled
                    // instance would keep showing the previous reward's marker. The old sprite
                    // stays assigned but is not visible.
                    progressImage.gameObject.SetActive(false);
                    break;
            }
        }
        #endregion
    }
}
