/*
 * Summary of one set as listed by ApiClass.GetZestawy. Json.NET fills it from the service JSON by
 * property name, and it carries status, payment, amount and contact fields.
 */
using System;

namespace Pity.PelnoNix.Items
{
    public class Zestaw
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// GetZestawy sorts its list by this value, newest first.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public int Status { get; set; }  
        public string KRS { get; set; }
        public string UserID { get; set; }
        public int PaymentStatus { get; set; }
        public decimal PitAmount { get; set; }
        public string P24Token { get; set; }
        public string P24SessionId { get; set; }
        public bool SharedSettlement { get; set; }
        public bool eDeclaration { get; set; }
        public bool SendEmail { get; set; }
        public int LastIncome { get; set; }
        public decimal LastAmountCurrency { get; set; }
        public string P24OrderId { get; set; }
        public string Uwagi { get; set; }
        public int OcrStatus { get; set; }
        public string UserEmail { get; set; }
        public string CelSzczegolowy { get; set; }
        public string UrzadSkarbowy { get; set; }
    }
}
