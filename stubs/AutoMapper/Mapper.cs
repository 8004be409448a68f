// Replaces the old AutoMapper API that the profile is written against (Profile.Configure, static
// Mapper.CreateMap), which no served AutoMapper has; the copying is handed on to Mapster.
using System;
using System.Collections.Generic;
using Mapster;

namespace AutoMapper
{
    public abstract class Profile
    {
        protected internal abstract void Configure();
    }

    public static class Mapper
    {
        private static readonly HashSet<(Type, Type)> _maps = new HashSet<(Type, Type)>();

        public static void CreateMap<TSource, TDestination>()
        {
            _maps.Add((typeof(TSource), typeof(TDestination)));
        }

        public static void AddProfile<TProfile>() where TProfile : Profile, new()
        {
            new TProfile().Configure();
        }

        public static TDestination Map<TDestination>(object pSource)
        {
            if (!_maps.Contains((pSource.GetType(), typeof(TDestination))))
            {
                throw new InvalidOperationException("No map from " + pSource.GetType() + " to " + typeof(TDestination));
            }
            return pSource.Adapt<TDestination>();
        }
    }
}
