/*
 * Keeps saved card records in one list that callers fill with AddCard, order with CardSort and
 * read through GetList.
 */
using System;
using System.Collections.Generic;

namespace TeldaTia
{
    /// <summary>
    /// Saved Credit Cards On File (Consents).
    /// </summary>
    public class GardaTroCreditCards
    {
        private List<CreditCard> CreditCardList = new List<CreditCard>();

        public class CreditCard
        {
            public int ConsentId { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string CardType { get; set; }
            public string CardNumber { get; set; }
            public DateTime CreateDate { get; set; }
            public bool Norrimex { get; set; }
            public bool Portal { get; set; }
        }

        public void AddCard(CreditCard creditCard)
        {
            CreditCardList.Add(creditCard);
        }

        public int CardCount()
        {
            return CreditCardList.Count;
        }
        /// <summary>
        /// Order The Cards Newest First By Creation Date.
        /// </summary>
        public void CardSort()
        {
            // Comparing b to a reverses the usual order, so the latest CreateDate comes first.
            // List.Sort is not stable, so cards with equal dates may swap places.
            CreditCardList.Sort((a, b) => DateTime.Compare(b.CreateDate, a.CreateDate));
        }

        public List<CreditCard> GetList()
        {
            // The list itself is returned, so a caller's changes alter this object's cards and
            // CardCount.
            return CreditCardList;
        }
    }
}
