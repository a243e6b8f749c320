using System;

namespace Transport.Model.Enums
{
    /// <summary>Text of an enum member, read by Transport.Class.Enums.StringValueOf().</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>Wszystkie (all months) is 0; the months follow as 1..12 in calendar order.</summary>
    public enum Miesiac
    {
        Wszystkie = 0,
        Styczen = 1,
        Luty = 2,
        Marzec = 3,
        Kwiecien = 4,
        Maj = 5,
        Czerwiec = 6,
        Lipiec = 7,
        Sierpien = 8,
        Wrzesien = 9,
        Pazdziernik = 10,
        Listopad = 11,
        Grudzien = 12
    }

    /// <summary>The code spells the car kind both ways; both names are one value.</summary>
    public enum RodzajKarty
    {
        Samochod = 0,
        Samochud = Samochod,
        Sprzet = 1
    }

    public enum RodzajPaliwa
    {
        PB,
        ON,
        LPG
    }

    public enum RodzajPrzebiegu
    {
        Normalny,
        Jazdaterenowa
    }

    /// <summary>A card not handed in yet is in Bufor.</summary>
    public enum StatusKarty
    {
        Bufor,
        Zdana
    }

    public enum TypSilnika
    {
        [StringValue("przed EURO")] PrzedEuro,
        [StringValue("EURO 1")] Euro1,
        [StringValue("EURO 2")] Euro2,
        [StringValue("EURO 3")] Euro3,
        [StringValue("EURO 4")] Euro4,
        [StringValue("EURO 5")] Euro5,
        [StringValue("EURO 6")] Euro6
    }
}
