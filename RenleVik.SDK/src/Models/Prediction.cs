namespace RenleVik.SDK.Models
{
    public class Prediction
    {
        /// <summary>
        /// Модель с информацией о категории.
        /// </summary>
        public Node Node { get; set; }

        public float Score { get; set; }

        /// <summary>
        /// Position of this prediction in the ranked list.
        /// </summary>
        public int Rank { get; set; }
    }
}
