using Transport.Model.Entities;

namespace Transport.Model.Dto
{
    /// <summary>A row of the vehicle lookup: the car's id and the values its shown columns read.</summary>
    public class SamochodDto
    {
        public SamochodDto(Samochod samochod)
        {
            Id = samochod.Id;
            NrRejestracyjny = samochod.NrRejestracyjny;
            Marka = samochod.Marka;
        }

        public int Id { get; }
        public string NrRejestracyjny { get; }
        public string Marka { get; }
    }
}
