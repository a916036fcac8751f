/*
 * AutoMapper profile that turns a PatientEntity into a PatientDto. Members not listed map by
 * AutoMapper's name convention, and PhotoId, Condition and BirthGender are ignored, so this map
 * leaves them at their defaults.
 */
namespace AppService.DomainLayer.Patients
{
    using System;

    using AppService.Core.Models.Patients;
    using AppService.DomainLayer.Patients.Entities;

    using AutoMapper;

    public class PatientEntityAutoMapper : Profile
    {
        public PatientEntityAutoMapper()
        {
            // Dates become "MM/dd/yyyy" strings, or null when absent; the "/" uses the current
            // culture's date separator. IsMale and IsFemale test the gender name's first letter,
            // ignoring case, so "Male" and "M" both set IsMale. A missing Phone1 yields empty
            // strings rather than null.
            this.CreateMap<PatientEntity, PatientDto>().ForMember(d => d.BirthDate, o => o.MapFrom(s => s.BirthDate.HasValue ? s.BirthDate.Value.ToString("MM/dd/yyyy") : null)).
                ForMember(d => d.DeathDate, o => o.MapFrom(s => s.DeathDate.HasValue ? s.DeathDate.Value.ToString("MM/dd/yyyy") : null)).
                ForMember(d => d.Gender, o => o.MapFrom(s => s.Gender != null ? s.Gender.Name : null)).
                ForMember(d => d.IsMale, o => o.MapFrom(s => s.Gender != null && s.Gender.Name != null ? s.Gender.Name.StartsWith("m", StringComparison.OrdinalIgnoreCase) : false)).
                ForMember(d => d.IsFemale, o => o.MapFrom(s => s.Gender != null && s.Gender.Name != null ? s.Gender.Name.StartsWith("f", StringComparison.OrdinalIgnoreCase) : false)).
                ForMember(d => d.Phone1Number, o => o.MapFrom(s => s.Phone1 != null ? s.Phone1.PhoneNumber : string.Empty)).
                ForMember(d => d.Phone1Type, o => o.MapFrom(s => s.Phone1 != null ? s.Phone1.PhoneTypeName : string.Empty)).ForMember(d => d.PhotoId, o => o.Ignore()).
                ForMember(d => d.Condition, o => o.Ignore()).ForMember(d => d.BirthGender, o => o.Ignore());
        }
    }
}
